/*
 * String ids for the ribbon tab, its buttons, menus and dialog launchers, grouped into an
 * information menu, a library menu and a free-version set.
 */
namespace ZaltaVan.Model.CustomUI.Artefacts.Ribbon
{
    public static class RibbonConstantsIds
    {
        public const string POWER_USER_DUPLICATE_ID_SUFFIX = @"_POWER_USER_DUPLICATE_ID_SUFFIX";
        public const string RIBBON = @"ribbon";
        public const string TabPowerUser = "Power-user";
        public const string DialogBoxLauncher1 = "DialogBoxLauncher1";
        public const string DialogBoxLauncher2 = "DialogBoxLauncher2";
        public const string DialogBoxLauncher3 = "DialogBoxLauncher3";
        public const string btnSettings = "BtnSettings";

        public const string btnTabExplorer = "btnTabExplorer";

        //Information
        public const string splitButtonInformation = "splitButtonInformation";
        /// <summary>
        /// Each split button has its own default-button id and menu id as well.
        /// </summary>
        public const string btnDefaultInformation = "btnDefaultInformation";
        public const string menuInformation = "menuInformation";
        public const string btnAboutYourPowerUserLicense = "btnAboutYourPowerUserLicense";
        public const string btnRecommendPowerUser = "btnRecommendPowerUser";
        public const string btnInsertLicenseKey = "btnInsertLicenseKey";
        public const string btnUserGuide = "btnUserGuide";
        public const string btnBlogs = "btnBlogs";
        public const string btnYoutube = "btnYoutube";

        //Library
        public const string splitButtonLibrary = "splitButtonLibrary";
        public const string btnDefaultLibrary = "btnDefaultLibrary";
        public const string menuLibrary = "menuLibrary";
        public const string btnInsertIcons = "btnInsertIcons";
        public const string btnInsertPictures = "btnInsertPictures";
        public const string btnInsertCharts = "btnInsertCharts";
        public const string btnInsertMaps = "btnInsertMaps";
        public const string btnInsertTombstones = "btnInsertTombstones";

        //FREE VERSION
        public const string FREE_VERSION = "FREE_VERSION_";
        /// <summary>
        /// These values are the FREE_VERSION prefix plus the base name, so "FREE_VERSION_" +
        /// "groupRenewLicense" gives this id; btnOurOffersFreeVersion has no prefix and is just
        /// "btnOurOffers".
        /// </summary>
        public const string groupRenewLicenseFreeVersion = "FREE_VERSION_groupRenewLicense";
        public const string btnOurOffersFreeVersion = "btnOurOffers";
        /// <summary>
        /// The same text as btnInsertLicenseKey with the prefix in front, so the free-version
        /// button keeps an id distinct from the regular one.
        /// </summary>
        public const string btnInsertLicenseKeyFreeVersion = "FREE_VERSION_btnInsertLicenseKey";
    }
}
