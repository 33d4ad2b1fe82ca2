/*
 * A button element with plain properties that does not derive from RibbonButton, so it carries no
 * action or description. Label starts as string.Empty, Visible starts as true, and GetImage stays
 * null until set.
 */
using System;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonButtonMso : ControlBase, ISupportId, ISupportProperty, ISupportLabel, ISupportKeytip, ISupportVisible, ISupportGetImage
    {
        public string Label { get; set; } = string.Empty;

        public bool Visible { get; set; } = true;

        public RibbonButtonMso()
        {
            this.Name = "button";
        }

        public Func<string> GetImage { get; set; }

        public string Id { get; set; }

        public bool IsIdMso { get; set; }

        public string Keytip { get; set; }
    }
}
