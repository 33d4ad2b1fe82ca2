/*
 * The string ids under which BackstageConstants stores its general controls; the tables use the
 * default comparer, so case matters, as in "backstage" against "GroupBtnMasterSlides".
 */
namespace ZaltaVan.Model.CustomUI.Artefacts.Backstage.Properties
{
    public static class BackstageConstantsIds
    {
        public const string Backstage = "backstage";
        public const string SecondColumn = "secondColumn";
        public const string PlaceTabHome = "PlaceTabHome";
        public const string FirstColumnMasterSlides = "firstColumnMasterSlides";
        public const string PrimaryItemMasterSlides = "primaryItemMasterSlides";
        public const string GroupBtnMasterSlides = "GroupBtnMasterSlides";

        public const string BackstageUserSettings = "BACKSTAGE_USER_SETTINGS";
    }
}
