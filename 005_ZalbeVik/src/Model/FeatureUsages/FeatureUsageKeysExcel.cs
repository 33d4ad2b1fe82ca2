/*
 * Holds the string keys that identify Excel feature usages, each prefixed with EXCEL. and built
 * from dot-separated segments naming the area and then the action. Only four keys are exposed
 * through the IFeatureUsageKeys properties at the end; the rest are plain constants of the class,
 * internal except for the public trend-arrow key.
 */
using ZaltaVan.Model.FeatureUsages;

namespace ZalbeVik.Model.FeatureUsages
{
    /// <summary>
    /// The <see cref="FeatureUsageKeysExcel"/> class defines used keys for all featureUsages used in PowerUser for Excel.
    /// </summary>
    class FeatureUsageKeysExcel : IFeatureUsageKeys
    {
        /// <summary>
        /// The string values are the keys themselves: renaming a constant leaves its key unchanged,
        /// but editing a string yields a different key, and two constants sharing one string could
        /// not be told apart.
        /// </summary>
        internal const string LIBRARY_TEMPLATES_INSERT = "EXCEL.LIBRARY.TEMPLATES.INSERT";

        /// <summary>
        /// Icon keys are split by source (extension, shared folder, configured), with the style
        /// update as a separate action under the same ICONS area.
        /// </summary>
        internal const string LIBRARY_ICONS_EXTENSION_INSERT = "EXCEL.LIBRARY.ICONS.EXTENSION.INSERT";
        internal const string LIBRARY_ICONS_SHARED_FOLDER_INSERT = "EXCEL.LIBRARY.ICONS.SHARED_FOLDER.INSERT";
        internal const string LIBRARY_ICONS_CONFIGURED_INSERT = "EXCEL.LIBRARY.ICONS.CONFIGURED.INSERT";
        internal const string LIBRARY_ICONS_STYLE_UPDATE = "EXCEL.LIBRARY.ICONS.STYLE.UPDATE";

        /// <summary>
        /// Each picture or image source has its own segment, so adding a source means adding a new
        /// string rather than reusing one of these.
        /// </summary>
        internal const string LIBRARY_EXTENSION_PICTURES_INSERT = "EXCEL.LIBRARY.EXTENSION_PICTURES.INSERT";
        internal const string LIBRARY_LOCAL_PICTURES_INSERT = "EXCEL.LIBRARY.LOCAL_PICTURES.INSERT";
        internal const string LIBRARY_PEXELS_IMAGES_INSERT = "EXCEL.LIBRARY.PEXELS_IMAGES.INSERT";
        internal const string LIBRARY_UNSPLASH_IMAGES_INSERT = "EXCEL.LIBRARY.UNSPLASH_IMAGES.INSERT";
        internal const string LIBRARY_FREEPIK_IMAGES_INSERT = "EXCEL.LIBRARY.FREEPIK_IMAGES.INSERT";
        internal const string LIBRARY_BING_PICTURES_INSERT = "EXCEL.LIBRARY.BING_PICTURES.INSERT";
        internal const string LIBRARY_LOGO_DEV_LOGOS_INSERT = "EXCEL.LIBRARY.LOGO_DEV_LOGOS.INSERT";

        internal const string LIBRARY_CHARTS_INSERT = "EXCEL.LIBRARY.CHARTS.INSERT";
        /// <summary>
        /// The Gantt update value nests under CHARTS even though the constant name leaves that
        /// segment out.
        /// </summary>
        internal const string LIBRARY_GANTT_CHART_UPDATE = "EXCEL.LIBRARY.CHARTS.GANTT.UPDATE";

        internal const string LIBRARY_MAPS_INSERT = "EXCEL.LIBRARY.MAPS.INSERT";
        internal const string LIBRARY_MAPS_UPDATE = "EXCEL.LIBRARY.MAPS.UPDATE";

        /// <summary>
        /// These three strings are the values returned by the tab explorer properties further down.
        /// </summary>
        internal const string TAB_EXPLORER_ACTIVATE = "EXCEL.TAB_EXPLORER.ACTIVATE";
        internal const string TAB_EXPLORER_OPEN_FILE_DIRECTORY = "EXCEL.TAB_EXPLORER.OPEN_FILE_DIRECTORY";
        internal const string TAB_EXPLORER_RENAME = "EXCEL.TAB_EXPLORER.RENAME";

        internal const string MEKKO_CHART_CREATE_UPDATE = "EXCEL.MEKKO_CHART.CREATE_UPDATE";
        internal const string SANKEY_CHART_CREATE_UPDATE = "EXCEL.SANKEY_CHART.CREATE_UPDATE";
        internal const string TORNADO_CHART_CREATE_UPDATE = "EXCEL.TORNADO_CHART.CREATE_UPDATE";
        internal const string WATERFALL_CHART_CREATE_UPDATE = "EXCEL.WATERFALL_CHART.CREATE_UPDATE";
        /// <summary>
        /// The value reads PASTE_CHART_DIMENSION, singular, unlike the constant name; only the
        /// string is the key.
        /// </summary>
        internal const string PASTE_CHART_DIMENSIONS = "EXCEL.PASTE_CHART_DIMENSION.PASTE";

        internal const string SWAP_RANGES = "EXCEL.SWAP.RANGES.SWAP";
        internal const string SWAP_SHAPES = "EXCEL.SWAP.SHAPES.SWAP";
        internal const string SWAP_RANGES_FORMAT = "EXCEL.SWAP.RANGES_FORMAT.SWAP";
        internal const string TRANSPOSE_RANGE = "EXCEL.TRANSPOSE_RANGE.TRANSPOSE";
        internal const string FLIP_RANGE = "EXCEL.FLIP_RANGE.FLIP";

        internal const string CENTER_ACROSS_SELECTION = "EXCEL.CENTER_ACROSS_SELECTION.CENTER";
        /// <summary>
        /// The value uses MERGE_CELLS, not the MERGED_CELLS of the constant name.
        /// </summary>
        internal const string MERGED_CELLS_UN_MERGE = "EXCEL.MERGE_CELLS.UNMERGE";
        internal const string CONCATENATE_CELLS = "EXCEL.CONCATENATE_CELLS.CONCATENATE";
        internal const string CHARACTERS_ADD = "EXCEL.CHARACTERS.ADD";
        internal const string CHARACTERS_REMOVE = "EXCEL.CHARACTERS.REMOVE";
        internal const string CHANGE_CASE = "EXCEL.CHANGE_CASE.CHANGE";
        internal const string FORMAT_SELECTION = "EXCEL.FORMAT_SELECTION.FORMAT";
        internal const string BORDERS_VERTICAL_HORIZONTAL = "EXCEL.BORDERS_VERTICAL_HORIZONTAL.ADD";
        internal const string SELECT_CELLS = "EXCEL.SELECT_CELLS.SELECT";
        internal const string SHOW_ALL_CELLS = "EXCEL.SHOW_ALL_CELLS.SHOW";
        internal const string DELETE_EMPTY_CELLS = "EXCEL.DELETE_EMPTY_CELLS.DELETE";
        internal const string CLEAN_FORMULAS = "EXCEL.CLEAN_FORMULAS.CLEAN";
        internal const string UNPIVOT_TABLE = "EXCEL.UNPIVOT_TABLE.UNPIVOT";
        internal const string CALENDAR_CELL_UPDATE = "EXCEL.CALENDAR_CELL.UPDATE";
        internal const string CHANGE_ABSOLUTE_RELATIVE = "EXCEL.CHANGE_ABSOLUTE_RELATIVE.CHANGE";
        internal const string COPY_PASTE_VISIBLE_CELLS = "EXCEL.COPY_PASTE_VISIBLE_CELLS.PASTE";

        /// <summary>
        /// Backstage file template keys cover the NEW action for three sources (my theme, company
        /// theme, default) and a separate SET_DEFAULT action.
        /// </summary>
        internal const string FILE_TEMPLATE_BACKSTAGE_MY_THEME_NEW = "EXCEL.FILE_TEMPLATE_BACKSTAGE.MY_THEME.NEW";
        internal const string FILE_TEMPLATE_BACKSTAGE_COMPANY_THEME_NEW = "EXCEL.FILE_TEMPLATE_BACKSTAGE.COMPANY_THEME.NEW";
        internal const string FILE_TEMPLATE_BACKSTAGE_DEFAULT_NEW = "EXCEL.FILE_TEMPLATE_BACKSTAGE.DEFAULT.NEW";
        internal const string FILE_TEMPLATE_BACKSTAGE_SET_DEFAULT = "EXCEL.FILE_TEMPLATE_BACKSTAGE.SET_DEFAULT";


        internal const string WORKBOOK_OPEN = "EXCEL.WORKBOOK.OPEN";

        /// <summary>
        /// Declared public rather than internal like every other constant in the class.
        /// </summary>
        public const string CHART_TREND_ARROW = "EXCEL.CHART_TREND_ARROW.ADD";

        #region IFeatureUsageKeys Members

        /// <summary>
        /// Each property returns a fixed string, so repeated reads always give the same key.
        /// </summary>
        public string TabExplorerActivate { get { return FeatureUsageKeysExcel.TAB_EXPLORER_ACTIVATE; } }

        public string TabExplorerOpenFileDirectory { get { return FeatureUsageKeysExcel.TAB_EXPLORER_OPEN_FILE_DIRECTORY; } }

        public string TabExplorerRename { get { return FeatureUsageKeysExcel.TAB_EXPLORER_RENAME; } }
        
        /// <summary>
        /// This key is a literal returned directly and has no matching constant in the class.
        /// </summary>
        public string KeyboardShortcutPressed { get { return "EXCEL.KEYBOARD_SHORTCUT.PRESSED"; } }

        #endregion
    }
}
