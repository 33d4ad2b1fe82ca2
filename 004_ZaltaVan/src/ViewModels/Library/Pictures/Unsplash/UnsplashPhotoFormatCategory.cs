/*
 * Pairs an Unsplash photo format with its translated display name, which the extension method
 * below resolves from the four known formats.
 */
using System.ComponentModel;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;

namespace ZaltaVan.ViewModels.Library.Pictures.Unsplash
{
    public class UnsplashPhotoFormatCategory
    {
        #region Constructors & Destructor

        public UnsplashPhotoFormatCategory(PuUnsplashPhotoFormat puUnsplashPhotoFormat)
        {
            Format = puUnsplashPhotoFormat;
        }

        #endregion // Constructors & Destructor

        #region Properties

        public PuUnsplashPhotoFormat Format { get; }

        public string Name
        {
            get { return Format.GetName(); }
        }

        #endregion // Properties
    }

    public static class UnsplashPhotoFormatExtension
    {
        internal static string GetName(this PuUnsplashPhotoFormat puUnsplashPhotoFormat)
        {
            // Each of Large, Medium, Small and FullSlide maps to its translated label. Any other
            // value, such as an undefined cast integer, throws InvalidEnumArgumentException, and
            // so does reading Name for such a format.
            switch (puUnsplashPhotoFormat)
            {
                case PuUnsplashPhotoFormat.Large:
                    return Translations.LARGE;
                case PuUnsplashPhotoFormat.Medium:
                    return Translations.MEDIUM;
                case PuUnsplashPhotoFormat.Small:
                    return Translations.SMALL;
                case PuUnsplashPhotoFormat.FullSlide:
                    return Translations.FULL_SLIDE;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
