/*
 * A generic ribbon element with Name set to "control", holding only plain values and two
 * callbacks. Nothing is wired at construction: GetImage and GetVisible stay null, IsImageMso and
 * IsIdMso start false, and the strings start null.
 */
using System;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonControl : ControlBase, ISupportId, ISupportProperty, ISupportLabel, ISupportScreentip, ISupportSupertip,
        ISupportGetImage, ISupportKeytip, ISupportGetVisible
    {
        public RibbonControl()
        {
            Name = "control";
        }

        public bool IsImageMso { get; set; }

        public Func<string> GetImage { get; set; }

        public Func<bool> GetVisible { get; set; }

        public string Id { get; set; }

        public bool IsIdMso { get; set; }

        public string Keytip { get; set; }

        public string Label { get; set; }

        public string Screentip { get; set; }

        public string Supertip { get; set; }
    }
}
