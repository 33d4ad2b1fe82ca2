/*
 * Maps each ClearbitLogoFormat to a translated display name and to a size query fragment. GetName
 * throws InvalidEnumArgumentException for any other value, while GetSize returns an empty string
 * for one.
 */
using System.ComponentModel;

namespace ZaltaVan.ViewModels.Library.Pictures.Clearbit
{
    public static class ClearbitLogoFormatExtension
    {
        internal static string GetName(this ClearbitLogoFormat clearbitLogoFormat)
        {
            switch (clearbitLogoFormat)
            {
                case ClearbitLogoFormat.Large:
                    return PuTranslations.Properties.Translations.LARGE;

                case ClearbitLogoFormat.Medium:
                    return PuTranslations.Properties.Translations.MEDIUM;

                case ClearbitLogoFormat.Small:
                    return PuTranslations.Properties.Translations.SMALL;

                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Medium gives "&amp;size=400", Large gives "&amp;size=800" and Small gives
        /// "&amp;size=200". The leading &amp; places the fragment after an existing query
        /// parameter.
        /// </summary>
        internal static string GetSize(this ClearbitLogoFormat clearbitLogoFormat)
        {
            switch (clearbitLogoFormat)
            {
                case ClearbitLogoFormat.Large:
                    return "&size=" + 800;

                case ClearbitLogoFormat.Medium:
                    return "&size=" + 400;

                case ClearbitLogoFormat.Small:
                    return "&size=" + 200;

                default:
                    return string.Empty;
            }
        }
    }
}
