/*
 * Gathers shared settings: server addresses for updates, licensing, email checks, image search and
 * rewording; settable references to the Office application and to the colour, action and language
 * helpers; and the local folders and files the add-in stores data in.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Languages;

namespace ZaltaVan.Model.Interfaces {
	public interface IOfficeGlobals {
		string CheckUpdatesUrl { get; }

		string PremiumLicenseValidationUrl { get; }

		string PremiumLicenseDeactivationUrl { get; }

		string ResetLicenseKeyUrl { get; }

		string TransferLicenseUrl { get; }

		string TrialLicenseValidationUrl { get; }

		string EmailVerificationUrl { get; }

		string UpdateUserUrl { get; }

		string SearchPicturesUrl { get; }

		string SearchUnsplashUrl { get; }

		string GenerateFreepikUrl { get; }

		string SearchLogosUrl { get; }

		string SmartRewordingUrl { get; }

		string SmartRewordingTranslateUrl { get; }

		string CallDownloadLocationUnsplashUrl { get; }

		/// <summary>
		/// These four are settable, unlike the read-only addresses and paths, so they can be
		/// assigned after the object is built.
		/// </summary>
		IPuOfficeApplication PuOfficeApplication { get; set; }

		OfficeColorHelper ColorHelper { get; set; }

		IOfficeActionManager ActionManager { get; set; }

		OfficeLanguageManager LanguageManager { get; set; }

		string ZaltaVanAppDataFolder { get; }

		/// <summary>
		/// A file path, like ShortcutSettingsFile, while most members below are folders.
		/// </summary>
		string UserSettingsFile { get; }

		string TemplatesPreviewFolder { get; }

		string TombstonesFolder { get; }

		string TemplatesFolder { get; }

		string PPTTemplatesCacheFolder { get; }

		string ExcelTemplatesFolder { get; }

		string WordTemplatesFolder { get; }

		string MyTemplates { get; }

		string MyTemplatesFolder { get; }

		string ExtensionFolder { get; }

		string FreepikFolder { get; }

		string FreepikCacheFolder { get; }

		string ShortcutSettingsFile { get; }
	}
}
