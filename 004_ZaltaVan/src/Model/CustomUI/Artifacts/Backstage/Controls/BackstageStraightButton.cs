/*
 * Plain backstage button with Name fixed to "button" and a parameterless constructor, so Id has to
 * be assigned after construction.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageStraightButton : ControlBase, ISupportId, ISupportProperty, ISupportGetLabel, ISupportOnAction, ISupportKeytip, ISupportIsDefinitive, ISupportGetImage
    {
        public BackstageStraightButton()
        {
            Name = "button";
        }

        public bool IsImageMso { get; set; }

        /// <summary>
        /// GetImage and GetLabel start as delegates returning an empty string, so unlike the
        /// uninitialised callbacks in the other classes here they can be invoked before assignment.
        /// </summary>
        public Func<string> GetImage { get; set; } = () => string.Empty;
        public Func<string> GetLabel { get; set; } = () => string.Empty;
        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        public bool IsDefinitive { get; set; }
        public string Keytip { get; set; }
        public string OnAction { get; set; }
    }
}
