/*
 * Shape icon source fixed to the Colorful icon type; InsertPuShapeIcons lists and inserts the
 * images, keeping them in this class's PuImages.
 */
using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.Model.Resources;
using ZaltaVan.Properties;



namespace ZaltaVan.ViewModels.Library.Icons
{
    public class InsertPuColorDesignIcons : InsertPuShapeIcons
    {
        protected override ShapeIconType ShapeIconType => ShapeIconType.Colorful;

        protected override List<IPuImageViewModel> PuImages { get; set; }
    }
}
