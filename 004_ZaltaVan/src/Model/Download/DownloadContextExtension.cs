/*
 * Chooses the login dialog text for a download context. Contexts of the same library kind share
 * one message, and any context not listed gets the generic credentials text.
 */
using PuTranslations.Properties;

namespace ZaltaVan.Model.Download
{
    public static class DownloadContextExtension
    {
        /// <summary>
        /// The text the login dialog shows for a download of this context.
        /// </summary>
        public static string GetPleaseProvideCredentialsTranslation(this DownloadContext downloadContext)
        {
            switch (downloadContext)
            {
                case DownloadContext.TombstonesMainFiles:
                case DownloadContext.TombstonesImages:
                    return Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_TOMBSTONES;
                case DownloadContext.SharedTemplates:
                case DownloadContext.DefaultCompanyTemplate:
                    return Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_SLIDES;
                case DownloadContext.SharedIcons:
                    return Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_ICONS;
                case DownloadContext.SharedPictures:
                    return Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_PICTURES;
                // Every other enum value, including any added later, falls back to the plain
                // credentials text.
                default:
                    return Translations.CREDENTIALS;
            }
        }
    }
}
