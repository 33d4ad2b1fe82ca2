/*
 * A backstage hyperlink whose image comes from a settable string-returning delegate, which by
 * default returns null, so there is no image until one is assigned.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using System;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageHyperlinkStringImage : BackstageHyperlink, ISupportGetImage, ISupportProperty
    {
        public Func<string> GetImage { get; set; } = () => null;

        public BackstageHyperlinkStringImage(string id)
            : base(id)
        {
        }
    }
}
