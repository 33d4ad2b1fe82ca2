/*
 * Holds the supertip texts for ribbon controls, one public static Func<string> field per control
 * name. Each lambda reads Translations only when invoked, not when the class initializes, so a
 * caller gets whatever text Translations returns at that moment. Most fields return a single fixed
 * entry. btnInsertPictures picks its wording from the running Office application, and
 * btnOurOffersFreeVersion formats its entry with a line break.
 */
namespace ZaltaVan.Model.CustomUI.Artefacts.Ribbon
{
    using System;
    using Enums;
    using Helpers;
    using ZaltaVan.Properties;

    public static class RibbonConstantsSupertip
    {
        public static Func<string> btnSettings =
            () => Translations.CHANGE_YOUR_PREFERENCES_FOR_POWER_USER_SETTINGS;

        /// <summary>
        /// Returns the same entry as menuInformation, so both controls show identical text.
        /// </summary>
        public static Func<string> btnDefaultInformation =
            () => Translations
                .SEE_INFORMATION_ABOUT_YOUR_POWER_USER_LICENSE_INCLUDING_ASSOCIATED_EMAIL_CURRENT_VERSION_AVAILABLE_UPDATES_AND_THE_LINKS_TO_GET_IN_TOUCH_WITH_US;

        public static Func<string> menuInformation =
            () => Translations
                .SEE_INFORMATION_ABOUT_YOUR_POWER_USER_LICENSE_INCLUDING_ASSOCIATED_EMAIL_CURRENT_VERSION_AVAILABLE_UPDATES_AND_THE_LINKS_TO_GET_IN_TOUCH_WITH_US;

        public static Func<string> btnAboutYourPowerUserLicense =
            () => Translations
                .VIEW_YOUR_LICENSE_S_INFORMATION_EMAIL_VERSION_DOWNLOAD_AVAILABLE_UPDATES_OR_GET_IN_TOUCH_WITH_US;

        public static Func<string> btnRecommendPowerUser =
            () => Translations
                .BE_A_NICE_FRIEND_OR_COLLEAGUE_BY_RECOMMENDING_POWER_USER_AND_HELPING_BOOST_YOUR_TEAM_S_PRODUCTIVITY;

        public static Func<string> btnInsertLicenseKey =
            () => Translations
                .INSERT_A_LICENSE_KEY_TO_UNLOCK_THE_FULL_POTENTIAL_AND_FEATURES_OF_POWER_USER_A_WORKING_INTERNET_CONNECTION_IS_REQUIRED;

        public static Func<string> btnUserGuide =
            () => Translations
                .OPEN_THE_USER_GUIDE_SHOWING_HOW_TO_USE_EACH_FEATURE_OF_POWER_USER_AND_HOW_THEY_CAN_HELP_YOU;

        public static Func<string> btnBlogs =
            () => Translations
                .READ_OUR_BLOG_TO_LEARN_TIPS_TRICKS_RULES_FOR_PRESENTATION_DESIGN_AND_OTHER_POWERPOINT_EXCEL_TECHNIQUES;

        public static Func<string> btnYoutube =
            () => Translations
                .CHECK_VIDEO_TUTORIALS_FROM_OUR_YOUTUBE_CHANNEL_TO_LEARN_HOW_TO_USE_THE_MAIN_FEATURES_FOR_POWER_USER;

        public static Func<string> btnTabExplorer =
            () => Translations
                .SHOW_OR_HIDE_THE_TAB_EXPLORER_PANE_ALLOWING_YOU_TO_EASILY_SWITCH_BETWEEN_OFFICE_APPLICATIONS;

        /// <summary>
        /// menuLibrary and btnDefaultLibrary return the same entry.
        /// </summary>
        public static Func<string> menuLibrary =
            () => Translations
                .THE_LIBRARY_CONTAINS_ALL_YOUR_VISUALS_ASSETS_TEMPLATES_ICONS_PICTURES_MAPS_CHARTS_AND_TOMBSTONES;

        public static Func<string> btnDefaultLibrary =
            () => Translations
                .THE_LIBRARY_CONTAINS_ALL_YOUR_VISUALS_ASSETS_TEMPLATES_ICONS_PICTURES_MAPS_CHARTS_AND_TOMBSTONES;

        public static Func<string> btnInsertIcons =
            () => Translations
                .THIS_LIBRARY_CONTAINS_6_000_ICONS_AND_FLAGS_TO_BEAUTIFY_YOUR_SLIDES_WITH_A_SIMPLE_ELEGANT_AND_UNIVERSAL_LANGUAGE;

        /// <summary>
        /// Reads the current application from OfficeGlobals on every call: Excel yields the
        /// workbook wording, and any other application yields the presentation wording.
        /// </summary>
        public static Func<string> btnInsertPictures =
            () => OfficeGlobals.Instance.PuOfficeApplication.OfficeApplication == OfficeApplication.Excel
                ? Translations.BROWSE_MILLIONS_OF_BEAUTIFUL_PICTURES_AND_LOGOS_FROM_THIS_LIBRARY_AND_INSERT_THEM_DIRECTLY_IN_YOUR_WORKBOOK
                : Translations.BROWSE_MILLIONS_OF_BEAUTIFUL_PICTURES_AND_LOGOS_FROM_THIS_LIBRARY_AND_INSERT_THEM_DIRECTLY_IN_YOUR_PRESENTATION;

        public static Func<string> btnInsertCharts =
            () => Translations.INSERT_A_WATERFALL_OR_PORTFOLIO_CHART;

        public static Func<string> btnInsertMaps =
            () => Translations.INSERT_MAPS_FROM_THE_LIBRARY_AND_COLOR_THEM_DYNAMICALLY_USING_YOUR_EXCEL_DATA;

        public static Func<string> btnInsertTombstones =
            () => Translations.BROWSE_AND_INSERT_TOMBSTONES_CREDENTIALS_FROM_A_CORPORATE_DATABASE_MANAGED_BY_YOUR_ADMINISTRATOR;

        /// <summary>
        /// Passes Environment.NewLine as format argument 0, so each {0} placeholder in the
        /// translated text becomes the platform line break, for example "\r\n" on Windows.
        /// </summary>
        public static Func<string> btnOurOffersFreeVersion =
            () => string.Format(Translations.WITH_A_PREMIUM_LICENSE_YOU_WILL_UNLOCK_POWERFUL_FEATURES_TO_BOOST_YOUR_PRODUCTIVITYX_THOUSANDS_OF_TEMPLATES_ICONS_MAPS_AND_DIAGRAMSX_ADVANCED_CHARTSX_AUTOMATIC_AGENDA_BUILDERX_STAMPSX_AND_DOZENS_MORE, Environment.NewLine);
        /// <summary>
        /// Copies the delegate reference held by btnInsertLicenseKey at class initialization.
        /// Static initializers run in textual order, so that field is already assigned, but a later
        /// reassignment of btnInsertLicenseKey does not change this one.
        /// </summary>
        public static Func<string> btnInsertLicenseKeyFreeVersion = btnInsertLicenseKey;
    }
}
