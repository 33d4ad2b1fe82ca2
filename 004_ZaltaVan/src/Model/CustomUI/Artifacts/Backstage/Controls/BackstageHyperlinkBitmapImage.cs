/*
 * Concrete hyperlink that adds a Bitmap-returning image callback to BackstageHyperlink; the
 * constructor only forwards the id to the base.
 */
using System;
using System.Drawing;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageHyperlinkBitmapImage : BackstageHyperlink, ISupportGetImageBitmap, ISupportProperty
    {
        public BackstageHyperlinkBitmapImage(string id)
            : base(id)
        {
        }

        public Func<Bitmap> GetImage { get; set; }
    }
}
