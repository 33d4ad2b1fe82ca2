/*
 * A group element that adds image, screentip, supertip and visibility callbacks plus two flags. It
 * has no constructor of its own, so the callbacks stay null and AutoScale and IsImageMso start
 * false until set.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Controls;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public class RibbonGroup : Group, ISupportGetScreentip, ISupportProperty, ISupportGetSupertip, ISupportGetImage, ISupportAutoScale, ISupportGetVisible
    {
        public bool IsImageMso { get; set; }

        public bool AutoScale { get; set; }

        public Func<string> GetImage { get; set; }

        public Func<string> GetScreentip { get; set; }

        public Func<string> GetSupertip { get; set; }
        public Func<bool> GetVisible { get; set; }
    }
}
