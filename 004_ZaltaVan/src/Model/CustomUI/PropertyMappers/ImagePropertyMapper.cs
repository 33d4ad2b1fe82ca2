/*
 * Adds at most one image property per control, checking in priority order: a non-empty GetImage()
 * result first, then the bitmap and theme interfaces, then a static image. The first match wins,
 * so a control whose GetImage() returns null or empty falls through to the later checks and may
 * end up with a static image.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Properties;
using ZaltaVan.Model.CustomUI.Interfaces;

namespace ZaltaVan.Model.CustomUI.PropertyMappers
{
    internal class ImagePropertyMapper : IPropertyMapper
    {
        public void Map(ControlBase control, ControlPropertyCollection properties)
        {
            if (control is ISupportGetImage getImageSupport && !string.IsNullOrEmpty(getImageSupport.GetImage()))
            {
                // All three dynamic branches point getImage at the same handler name, GetImage.
                properties.Add(new GetImageProperty("GetImage"));
            }
            else if (control is ISupportGetImageBitmap)
            {
                properties.Add(new GetImageProperty("GetImage"));
            }
            else if (control is ISupportGetImageDependsOnTheme)
            {
                properties.Add(new GetImageProperty("GetImage"));
            }
            else if (control is ISupportImage imageSupport)
            {
                if (imageSupport.IsImageMso)
                {
                    properties.Add(new ImageMsoProperty(imageSupport.Image));
                }
                else
                {
                    properties.Add(new ImageProperty(imageSupport.Image));
                }
            }
        }
    }
}
