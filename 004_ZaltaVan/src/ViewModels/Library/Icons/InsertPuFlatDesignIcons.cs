/*
 * Shape icon source fixed to the Flat icon type; InsertPuShapeIcons lists and inserts the images
 * stored in its PuImages.
 */
using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.Model.Resources;
using ZaltaVan.Properties;

namespace ZaltaVan.ViewModels.Library.Icons
{
    public class InsertPuFlatDesignIcons : InsertPuShapeIcons
    {
        protected override ShapeIconType ShapeIconType => ShapeIconType.Flat;

        protected override List<IPuImageViewModel> PuImages { get; set; }
    }
}
