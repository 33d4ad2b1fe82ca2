using System.ComponentModel;
using PuTranslations.Properties;

namespace ZaltaVan.ViewModels.Library.Pictures.Pexels
{
    /// <summary>
    /// One entry of the Pexels format list: the format and its display name.
    /// </summary>
    public class PexelsPhotoFormatCategory
    {
        public PexelsPhotoFormatCategory(PexelPhotoFormat pexelPhotoFormat)
        {
            Format = pexelPhotoFormat;
        }

        public PexelPhotoFormat Format { get; }

        public string Name => Format.GetName();
    }

    /// <summary>
    /// Throws for a format with no display name, as the Unsplash list does.
    /// </summary>
    public static class PexelPhotoFormatExtension
    {
        internal static string GetName(this PexelPhotoFormat pexelPhotoFormat)
        {
            switch (pexelPhotoFormat)
            {
                case PexelPhotoFormat.Large:
                    return Translations.LARGE;
                case PexelPhotoFormat.Medium:
                    return Translations.MEDIUM;
                case PexelPhotoFormat.Small:
                    return Translations.SMALL;
                case PexelPhotoFormat.Portrait:
                    return Translations.PORTRAIT;
                case PexelPhotoFormat.Square:
                    return Translations.SQUARE;
                case PexelPhotoFormat.Landscape:
                    return Translations.LANDSCAPE;
                case PexelPhotoFormat.FullSlide:
                    return Translations.FULL_SLIDE;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
