/*
 * A standalone backstage control with the element name "button", carrying an id, an action name, a
 * keytip and a definitive flag, plus delegates for its label and image.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artefacts.Backstage.Controls
{
    public class BackstageStraightButton : ControlBase, ISupportId, ISupportProperty, ISupportGetLabel,
        ISupportOnAction, ISupportKeytip, ISupportIsDefinitive, ISupportGetImage
    {
        public BackstageStraightButton()
        {
            Name = "button";
        }

        /// <summary>
        /// Both delegates default to returning empty text, so an unset label or image gives ""
        /// instead of a null delegate.
        /// </summary>
        public Func<string> GetLabel { get; set; } = () => string.Empty;
        public Func<string> GetImage { get; set; } = () => string.Empty;
        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        public string OnAction { get; set; }
        public bool IsImageMso { get; set; }
        public string Keytip { get; set; }
        public bool IsDefinitive { get; set; }
    }
}
