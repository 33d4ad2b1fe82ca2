/*
 * Static tables of ribbon text: one class holds labels and the other holds screentips, and each
 * field is named after the button it serves. Func fields read their Translations property on every
 * call. ILocalizedString fields are built once, from a translation key, when the class's static
 * fields are initialized. Fields not marked readonly can be reassigned at run time, which changes
 * the text every later reader gets.
 */
using System;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Localization;
using PuCommon.Model.Localization;
using PuTranslations.Properties;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon
{
    public static class RibbonConstantsLabels
    {
        /// <summary>
        /// This is a lambda, so the tab caption is read from Translations each time it is
        /// requested.
        /// </summary>
        public static Func<string> TabZaltaVan = () => Translations.ZALTAVAN;

        #region Group: Settings

        /// <summary>
        /// The settings button has an empty label, and only its screentip carries a translation
        /// key.
        /// </summary>
        public static readonly ILocalizedString BtnSettings = NotLocalizedString.Empty();

        #endregion

        #region Group: License

        /// <summary>
        /// Returns an empty string on every call.
        /// </summary>
        public static Func<string> BtnDefaultInformation = () => string.Empty;

        /// <summary>
        /// Each entry wraps a translation key. The second argument is the same true value for every
        /// entry in both classes.
        /// </summary>
        public static readonly ILocalizedString BtnAboutYourZaltaVanLicense = new TranslationsLocalizedString("BtnAbout", true);
        public static readonly ILocalizedString BtnRecommendZaltaVan = new TranslationsLocalizedString("BtnRecommend", true);
        public static readonly ILocalizedString BtnInsertLicenseKey = new TranslationsLocalizedString("BtnInsertLicenseKey", true);
        public static readonly ILocalizedString BtnUserGuide = new TranslationsLocalizedString("BtnUserGuide", true);
        public static readonly ILocalizedString BtnBlogs = new TranslationsLocalizedString("BtnBlogs", true);
        public static readonly ILocalizedString BtnYoutube = new TranslationsLocalizedString("BtnYoutube", true);

        #endregion

        #region Group: Library

        /// <summary>
        /// This field is not readonly, and it is the only label built from the license manager.
        /// LicenseManager.Instance is read during static initialization, together with an empty
        /// string and the translated "BtnTabExplorer" text.
        /// </summary>
        public static ILocalizedString BtnTabExplorer = new PremiumLicenseLocalizedString(LicenseManager.Instance, NotLocalizedString.Empty(), new TranslationsLocalizedString("BtnTabExplorer", true));

        public static readonly ILocalizedString BtnDefaultLibrary = new TranslationsLocalizedString("BtnDefaultLibrary", true);
        public static readonly ILocalizedString BtnInsertIcons = new TranslationsLocalizedString("BtnInsertIcons", true);
        public static readonly ILocalizedString BtnInsertPictures = new TranslationsLocalizedString("BtnInsertPictures", true);
        public static readonly ILocalizedString BtnInsertCharts = new TranslationsLocalizedString("BtnInsertCharts", true);
        public static readonly ILocalizedString BtnInsertMaps = new TranslationsLocalizedString("BtnInsertMaps", true);
        public static readonly ILocalizedString BtnInsertTombstones = new TranslationsLocalizedString("BtnInsertTombstones", true);
        public static readonly ILocalizedString BtnInsertShapes = new TranslationsLocalizedString("BtnInsertShapes", true);

        #endregion

        /// <summary>
        /// The free-version label is read from Translations on each call. The matching screentip
        /// uses the proper-case variant of this text.
        /// </summary>
        public static Func<string> BtnOurOffersFreeVersion = () => Translations.UPGRADE_TO_PREMIUM;

        /// <summary>
        /// Uses the same key as BtnInsertLicenseKey but is a separate, reassignable instance.
        /// </summary>
        public static ILocalizedString BtnInsertLicenseKeyFreeVersion = new TranslationsLocalizedString("BtnInsertLicenseKey", true);


    }

    public static class RibbonConstantsScreentip
    {
        #region Group: Settings

        /// <summary>
        /// This is the only settings text that has a translation key.
        /// </summary>
        public static readonly ILocalizedString BtnSettings = new TranslationsLocalizedString("MenuZaltaVanSettingsScreentip", true);

        #endregion

        #region Group: Library

        /// <summary>
        /// Shares the key of the unwrapped translation inside the label's license-based string.
        /// </summary>
        public static readonly ILocalizedString BtnTabExplorer = new TranslationsLocalizedString("BtnTabExplorer", true);

        #endregion

        #region Group: License

        #region Tab: ZaltaVan

        /// <summary>
        /// Unlike the label getter of the same name, which returns empty, this one returns the
        /// Translations INFORMATION text.
        /// </summary>
        public static Func<string> BtnDefaultInformation = () => Translations.INFORMATION;

        /// <summary>
        /// The menu screentip getters return an empty string on each call.
        /// </summary>
        public static Func<string> MenuInformation = () => string.Empty;

        /// <summary>
        /// The about, recommend, license key, blogs and YouTube screentips reuse their label keys,
        /// so each shows the same text as its label. Only the user guide uses a separate screentip
        /// key.
        /// </summary>
        public static readonly ILocalizedString BtnAboutYourZaltaVanLicense = new TranslationsLocalizedString("BtnAbout", true);
        public static readonly ILocalizedString BtnRecommendZaltaVan = new TranslationsLocalizedString("BtnRecommend", true);
        public static readonly ILocalizedString BtnInsertLicenseKey = new TranslationsLocalizedString("BtnInsertLicenseKey", true);
        public static readonly ILocalizedString BtnUserGuide = new TranslationsLocalizedString("MenuUserGuideScreentip", true);
        public static readonly ILocalizedString BtnBlogs = new TranslationsLocalizedString("BtnBlogs", true);
        public static readonly ILocalizedString BtnYoutube = new TranslationsLocalizedString("BtnYoutube", true);

        #endregion

        #endregion

        #region Tab: ZaltaVan Addins

        #region Label

        public static Func<string> BtnOurOffersFreeVersion = () => Translations.UPGRADE_TO_PREMIUM_PROPER_CASE;

        #region Menu

        public static Func<string> MenuLibrary = () => string.Empty;
        /// <summary>
        /// Each library screentip uses its label key with a "Screentip" suffix, so "BtnInsertIcons"
        /// becomes "BtnInsertIconsScreentip".
        /// </summary>
        public static readonly ILocalizedString BtnDefaultLibrary = new TranslationsLocalizedString("BtnDefaultLibraryScreentip", true);
        public static readonly ILocalizedString BtnInsertIcons = new TranslationsLocalizedString("BtnInsertIconsScreentip", true);
        public static readonly ILocalizedString BtnInsertPictures = new TranslationsLocalizedString("BtnInsertPicturesScreentip", true);
        public static readonly ILocalizedString BtnInsertCharts = new TranslationsLocalizedString("BtnInsertChartsScreentip", true);
        public static readonly ILocalizedString BtnInsertMaps = new TranslationsLocalizedString("BtnInsertMapsScreentip", true);
        public static readonly ILocalizedString BtnInsertTombstones = new TranslationsLocalizedString("BtnInsertTombstonesScreentip", true);
        public static readonly ILocalizedString BtnInsertShapes = new TranslationsLocalizedString("BtnInsertShapesScreentip", true);
        #endregion

        #endregion

        #endregion
    }
}
