/*
 * Button control with a static label, visibility, id, keytip and an image callback; its
 * constructor sets the element name.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artefacts.Ribbon.Controls
{
    public class RibbonButtonMso : ControlBase, 
        ISupportId, ISupportProperty, ISupportLabel, ISupportKeytip, ISupportVisible, ISupportGetImage
    {
        public string Label { get; set; } = string.Empty;

        /// <summary>
        /// Visible starts true and Label starts empty, while Id and Keytip start null.
        /// </summary>
        public bool Visible { get; set; } = true;

        public RibbonButtonMso()
        {
            base.Name = "button";
        }

        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        public string Keytip { get; set; }
        /// <summary>
        /// No default is given, so GetImage is null until assigned.
        /// </summary>
        public Func<string> GetImage { get; set; }
    }
}
