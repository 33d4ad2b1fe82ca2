using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Properties;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;

namespace ZaltaVan.Model.Actions
{
    /// <summary>
    /// Ids of the shared controls OfficeActionManager handles itself. The ribbon ids are those the
    /// ribbon builders give their controls (RibbonConstantsIds); the backstage ones are the
    /// prefixes of the file-template controls (BackstageConstantsIds), matched with StartsWith.
    /// </summary>
    public static class PowerUserMsoIds
    {
        public const string BuyPowerUserButton = RibbonConstantsIds.BTN_OUR_OFFERS_FREE_VERSION;
        public const string OpenUserGuide = RibbonConstantsIds.BTN_USER_GUIDE;
        public const string OpenYoutubeChannel = RibbonConstantsIds.BTN_YOUTUBE;
        public const string OpenBlogs = RibbonConstantsIds.BTN_BLOGS;
        public const string PuSettings = RibbonConstantsIds.BTN_SETTINGS;
        public const string PuAbout = RibbonConstantsIds.BTN_DEFAULT_INFORMATION;
        public const string OpenAdvancedLicenseView = RibbonConstantsIds.BTN_ABOUT_YOUR_POWER_USER_LICENSE;
        public const string RecommendPU = RibbonConstantsIds.BTN_RECOMMEND_POWER_USER;
        public const string ActivateLicense = RibbonConstantsIds.BTN_INSERT_LICENSE_KEY;
        public const string PuOcrButton = "btnOcr";

        public const string OpenFileTemplate = BackstageConstantsIds.BACKSTAGE_FILE_TEMPLATE_DEFAULT_BUTTON_PREFIX;
        public const string PuDragDrop = BackstageConstantsIds.EXPANDER_FILE_TEMPLATE_DEFAULT_BUTTON_PREFIX;
        public const string PuDeleteFileTemplate = BackstageConstantsIds.EXPANDER_FILE_TEMPLATE_DELETE_BUTTON_PREFIX;
        public const string ExpanderWrapperPanel = BackstageConstantsIds.EXPANDER_EXPANDER_BUTTON_ID;
        public const string OpenFileTemplatesHelp = BackstageConstantsIds.EXPANDER_HELP_BUTTON_ID;
        public const string ContextMenuItemOpenFileTemplateExternally = "CONTEXT_MENU_OPEN_FILE_TEMPLATE_EXTERNALLY";
    }
}
