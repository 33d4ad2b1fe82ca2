/*
 * Maps a System.Drawing ImageFormat to the matching Open XML image part type, so an image can be
 * stored as a part with the right content type.
 */
using System.Drawing.Imaging;

using DocumentFormat.OpenXml.Packaging;

namespace ZaltaVan.Model.OpenXml
{
    public static class OpenXmlConverter
    {
        /// <summary>
        /// The guards use Equals because ImageFormat values are objects, not constants. A format
        /// outside the seven listed yields the default PartTypeInfo.
        /// </summary>
        public static PartTypeInfo GetImagePartTypeInfoFromImageFormat(ImageFormat imageFormat) => imageFormat switch
        {
            _ when imageFormat.Equals(ImageFormat.Png) => ImagePartType.Png,
            _ when imageFormat.Equals(ImageFormat.Jpeg) => ImagePartType.Jpeg,
            _ when imageFormat.Equals(ImageFormat.Bmp) => ImagePartType.Bmp,
            _ when imageFormat.Equals(ImageFormat.Gif) => ImagePartType.Gif,
            _ when imageFormat.Equals(ImageFormat.Emf) => ImagePartType.Emf,
            _ when imageFormat.Equals(ImageFormat.Tiff) => ImagePartType.Tiff,
            _ when imageFormat.Equals(ImageFormat.Wmf) => ImagePartType.Wmf,
            _ => default,
        };
    }
}
