/*
 * Gathers fixed string identifiers as constants in one static class, so each id string is written
 * only here; most values equal their constant's name or differ only in the case of the first
 * letter.
 */
namespace ZaltaVan.Model.CustomUI.Artefacts.Backstage
{
    public static class BackstageConstantsIds
    {
        public const string BackstageTabPowerUser = "BackstageTabPowerUser";
        public const string Backstage = "backstage";
        public const string FirstColumn = "firstColumn";
        public const string SecondColumn = "secondColumn";
        public const string PrimaryItem = "primaryItem";
        public const string PlaceTabHome = "PlaceTabHome";
        public const string FirstColumnMasterSlides = "firstColumnMasterSlides";
        public const string PrimaryItemMasterSlides = "primaryItemMasterSlides";
        public const string GroupBtnMasterSlides = "GroupBtnMasterSlides";
        /// <summary>
        /// This value does not follow that pattern: it is upper case with underscores, so it cannot
        /// be derived from the constant's name.
        /// </summary>
        public const string BackstageUserSettings = "BACKSTAGE_USER_SETTINGS";
    }
}
