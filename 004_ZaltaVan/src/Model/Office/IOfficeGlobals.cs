/*
 * Application-wide values: endpoint strings, data folder and settings file paths, shared helpers
 * and managers, and, through ILibraryFolders, the library folder paths.
 */
using ZaltaVan.Model.Interfaces;
using PuCommon.Model;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Languages;
using ZaltaVan.Model.Library;

namespace ZaltaVan.Model.Office
{
    /// <summary>
    /// Because it inherits ILibraryFolders, an implementation must also supply those sixteen folder
    /// paths.
    /// </summary>
    public interface IOfficeGlobals : ILibraryFolders
    {
        string CheckUpdatesUrl { get; }
        string PremiumLicenseValidationUrl { get; }
        string PremiumLicenseDeactivationUrl { get; }
        string ResetLicenseKeyUrl { get; }
        string TransferLicenseUrl { get; }
        string TrialLicenseValidationUrl { get; }
        string EmailVerificationUrl { get; }
        string UpdateUserUrl { get; }
        string GetLatestVersionUrl { get; }
        string SearchPicturesUrl { get; }
        string SearchUnsplashUrl { get; }
        string GenerateFreepikUrl { get; }
        string SearchLogosUrl { get; }
        string SmartRewordingUrl { get; }
        string SmartRewordingTranslateUrl { get; }
        string CallDownloadLocationUnsplashUrl { get; }
        string SEARCH_IEXTRADING_URL { get; }
        /// <summary>
        /// One of four settable members, along with ColorHelper, ActionManager and LanguageManager;
        /// the rest are read-only.
        /// </summary>
        IPuOfficeApplication PuOfficeApplication { get; set; }
        string ZaltaVanAppDataFolder { get; }
        string UserSettingsFile { get; }
        string ShortcutSettingsFile { get; }
        string SharedShortcutSettingsFile { get; }
        OfficeColorHelper ColorHelper { get; set; }
        IOfficeActionManager ActionManager { get; set; }
        /// <summary>
        /// Typed as the concrete OfficeLanguageManager, not IOfficeLanguageManager, so an assigned
        /// value must be that class or derive from it.
        /// </summary>
        OfficeLanguageManager LanguageManager { get; set; }
        string MY_WORD_TEMPLATES_FOLDER { get; }

        /// <summary>The server's address, as the connection notices name it.</summary>
        string ServerInternetAddress { get; }

        string MY_EXCEL_TEMPLATES_FOLDER { get; }
    }
}
