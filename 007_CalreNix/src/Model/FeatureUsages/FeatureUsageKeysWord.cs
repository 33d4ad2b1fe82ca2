/*
 * Holds the string keys used to record feature usage in Word. Every key starts with "WORD.",
 * followed by an area and an action, for example "WORD.LIBRARY.MAPS.UPDATE". Most keys are
 * internal constants used directly inside this assembly. Only the tab-explorer keys and the
 * keyboard-shortcut key are exposed through the IFeatureUsageKeys properties, which lets shared
 * code ask for them without knowing the host application.
 */
using ZaltaVan.Model.FeatureUsages;

namespace CalreNix.Model.FeatureUsages
{
    class FeatureUsageKeysWord : IFeatureUsageKeys
    {
        internal const string LIBRARY_TEMPLATES_INSERT = "WORD.LIBRARY.TEMPLATES.INSERT";
        internal const string LIBRARY_ICONS_EXTENSION_INSERT = "WORD.LIBRARY.ICONS.EXTENSION.INSERT";
        internal const string LIBRARY_ICONS_SHARED_FOLDER_INSERT = "WORD.LIBRARY.ICONS.SHARED_FOLDER.INSERT";
        internal const string LIBRARY_ICONS_CONFIGURED_INSERT = "WORD.LIBRARY.ICONS.CONFIGURED.INSERT";
        internal const string LIBRARY_ICONS_STYLE_UPDATE = "WORD.LIBRARY.ICONS.STYLE.UPDATE";
        internal const string LIBRARY_EXTENSION_PICTURES_INSERT = "WORD.LIBRARY.EXTENSION_PICTURES.INSERT";
        internal const string LIBRARY_LOCAL_PICTURES_INSERT = "WORD.LIBRARY.LOCAL_PICTURES.INSERT";
        internal const string LIBRARY_PEXELS_IMAGES_INSERT = "WORD.LIBRARY.PEXELS_IMAGES.INSERT";
        internal const string LIBRARY_UNSPLASH_IMAGES_INSERT = "WORD.LIBRARY.UNSPLASH_IMAGES.INSERT";
        internal const string LIBRARY_FREEPIK_IMAGES_INSERT = "WORD.LIBRARY.FREEPIK_IMAGES.INSERT";
        internal const string LIBRARY_BING_PICTURES_INSERT = "WORD.LIBRARY.BING_PICTURES.INSERT";
        internal const string LIBRARY_LOGO_DEV_LOGOS_INSERT = "WORD.LIBRARY.LOGO_DEV_LOGOS.INSERT";
        internal const string LIBRARY_CHARTS_INSERT = "WORD.LIBRARY.CHARTS.INSERT";
        internal const string LIBRARY_MAPS_INSERT = "WORD.LIBRARY.MAPS.INSERT";
        internal const string LIBRARY_MAPS_UPDATE = "WORD.LIBRARY.MAPS.UPDATE";
        internal const string TAB_EXPLORER_ACTIVATE = "WORD.TAB_EXPLORER.ACTIVATE";
        internal const string TAB_EXPLORER_OPEN_FILE_DIRECTORY = "WORD.TAB_EXPLORER.OPEN_FILE_DIRECTORY";
        internal const string TAB_EXPLORER_RENAME = "WORD.TAB_EXPLORER.RENAME";
        internal const string FILE_TEMPLATE_BACKSTAGE_MY_THEME_NEW = "WORD.FILE_TEMPLATE_BACKSTAGE.MY_THEME.NEW";
        internal const string FILE_TEMPLATE_BACKSTAGE_COMPANY_THEME_NEW = "WORD.FILE_TEMPLATE_BACKSTAGE.COMPANY_THEME.NEW";
        internal const string FILE_TEMPLATE_BACKSTAGE_DEFAULT_NEW = "WORD.FILE_TEMPLATE_BACKSTAGE.DEFAULT.NEW";
        internal const string FILE_TEMPLATE_BACKSTAGE_SET_DEFAULT = "WORD.FILE_TEMPLATE_BACKSTAGE.SET_DEFAULT";
        internal const string DOCUMENT_OPEN = "WORD.DOCUMENT.OPEN";

        /// <summary>
        /// This is the only public constant here. C# copies a const value into every assembly that
        /// uses it, so those assemblies must be rebuilt if this value changes.
        /// </summary>
        public const string CHART_TREND_ARROW = "WORD.CHART_TREND_ARROW.ADD";

        /// <summary>
        /// The tab-explorer properties return the internal constants above, so interface callers
        /// and direct callers get the same string.
        /// </summary>
        public string TabExplorerActivate => TAB_EXPLORER_ACTIVATE;

        public string TabExplorerOpenFileDirectory => TAB_EXPLORER_OPEN_FILE_DIRECTORY;

        public string TabExplorerRename => TAB_EXPLORER_RENAME;

        /// <summary>
        /// This key has no named constant. The literal exists only here, so it can be reached only
        /// through the interface property.
        /// </summary>
        public string KeyboardShortcutPressed => "WORD.KEYBOARD_SHORTCUT.PRESSED";

    }
}
