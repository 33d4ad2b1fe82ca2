/*
 * Emits static itemWidth and itemHeight only where the matching dynamic callback is absent.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Properties;

namespace ZaltaVan.Model.CustomUI.PropertyMappers
{
    internal class ItemSizePropertyMapper : IPropertyMapper
    {
        public void Map(ControlBase control, ControlPropertyCollection properties)
        {
            // True when the control lacks ISupportGetItemWidth or its GetItemWidth is null; this
            // mirrors GalleryPropertyMapper's check, so width is emitted either statically or as a
            // callback, never both.
            if (control is not ISupportGetItemWidth getWidthSupport || getWidthSupport.GetItemWidth == null)
                if (control is ISupportItemWidth staticWidthSupport)
                    properties.Add(new ItemWidthProperty(staticWidthSupport.ItemWidth));

            if (control is not ISupportGetItemHeight getHeightSupport || getHeightSupport.GetItemHeight == null)
                if (control is ISupportItemHeight staticHeightSupport)
                    properties.Add(new ItemHeightProperty(staticHeightSupport.ItemHeight));
        }
    }
}
