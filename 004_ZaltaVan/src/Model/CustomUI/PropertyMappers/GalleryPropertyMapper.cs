/*
 * Adds gallery callback properties, each holding a fixed handler name that matches the interface
 * member it stands for; item count, label and image need only the interface.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Properties;

namespace ZaltaVan.Model.CustomUI.PropertyMappers
{
    internal class GalleryPropertyMapper : IPropertyMapper
    {
        public void Map(ControlBase control, ControlPropertyCollection properties)
        {

            if (control is ISupportGetItemCount)
                properties.Add(new GetItemCountProperty("GetItemCount"));

            // Height and width also need a non-null member; when it is null, no callback is added
            // here and ItemSizePropertyMapper may emit the static size instead.
            if (control is ISupportGetItemHeight itemHeight && itemHeight.GetItemHeight != null)
                properties.Add(new GetItemHeightProperty("GetItemHeight"));

            if (control is ISupportGetItemWidth itemWidth && itemWidth.GetItemWidth != null)
                properties.Add(new GetItemWidthProperty("GetItemWidth"));

            if (control is ISupportGetItemLabel)
                properties.Add(new GetItemLabelProperty("GetItemLabel"));

            if (control is ISupportGetItemImage)
                properties.Add(new GetItemImageProperty("GetItemImage"));
        }
    }
}
