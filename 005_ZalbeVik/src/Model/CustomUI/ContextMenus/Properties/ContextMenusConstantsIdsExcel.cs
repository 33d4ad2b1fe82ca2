namespace ZalbeVik.Model.CustomUI.ContextMenus.Properties
{
    /// <summary>
    /// Class that represents the custom UI constants for Excel.
    /// </summary>
    internal class ContextMenusConstantsIdsExcel
    {
        // Context Menus

        /// <summary>
        /// The xml name for the cell context menu.
        /// </summary>
        internal const string CONTEXT_MENU_CELL = "ContextMenuCell";
        /// <summary>
        /// The xml name for the calendar button.
        /// </summary>
        internal const string BTN_CALENDAR = "CONTEXT_MENU_BTN_CALENDAR";
        /// <summary>
        /// The xml name for the select chart shapes menu button.
        /// </summary>
        internal const string BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_MENU = "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_MENU";
        /// <summary>
        /// The xml name for the select chart shapes data button.
        /// </summary>
        internal const string BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA = "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA";
        /// <summary>
        /// The xml name for the select chart shapes data labels button.
        /// </summary>
        internal const string BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS = "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS";
        /// <summary>
        /// The xml name for the select chart shapes categories button.
        /// </summary>
        internal const string BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES = "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES";
        /// <summary>
        /// The xml name for the select chart shapes legend button.
        /// </summary>
        internal const string BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_LEGEND = "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_LEGEND";
        /// <summary>
        /// The xml name for the refresh charts button.
        /// </summary>
        internal const string BTN_REFRESH_MEKKO_CHARTS = "CONTEXT_MENU_BTN_REFRESH_MEKKO_CHARTS";
        /// <summary>
        /// The xml name for the edit charts button.
        /// </summary>
        internal const string BTN_EDIT_MEKKO_CHART = "CONTEXT_MENU_BTN_EDIT_MEKKO_CHART";

        /// <summary>
        /// The xml name for the select chart shapes menu button.
        /// </summary>
        internal const string BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_MENU = "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_MENU";
        /// <summary>
        /// The xml name for the select chart shapes data button.
        /// </summary>
        internal const string BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA = "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA";
        /// <summary>
        /// The xml name for the select chart shapes data labels button.
        /// </summary>
        internal const string BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS = "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS";
        /// <summary>
        /// The xml name for the select chart shapes categories button.
        /// </summary>
        internal const string BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_CATEGORIES = "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_CATEGORIES";
        /// <summary>
        /// The xml name for the select chart shapes series button.
        /// </summary>
        internal const string BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_SERIES = "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_SERIES";
        /// <summary>
        /// The xml name for the refresh charts button.
        /// </summary>
        internal const string BTN_REFRESH_SANKEY_CHARTS = "CONTEXT_MENU_BTN_REFRESH_SANKEY_CHARTS";
        /// <summary>
        /// The xml name for the edit charts button.
        /// </summary>
        internal const string BTN_EDIT_SANKEY_CHART = "CONTEXT_MENU_BTN_EDIT_SANKEY_CHART";

        /// <summary>
        /// The xml name for the select chart shapes menu button.
        /// </summary>
        internal const string BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_MENU = "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_MENU";
        /// <summary>
        /// The xml name for the select chart shapes data button.
        /// </summary>
        internal const string BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA = "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA";
        /// <summary>
        /// The xml name for the select chart shapes data labels button.
        /// </summary>
        internal const string BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS = "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS";
        /// <summary>
        /// The xml name for the select chart shapes categories button.
        /// </summary>
        internal const string BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_CATEGORIES = "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_CATEGORIES";
        /// <summary>
        /// The xml name for the select chart shapes legend button.
        /// </summary>
        internal const string BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_LEGEND = "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_LEGEND";
        /// <summary>
        /// The xml name for the refresh charts button.
        /// </summary>
        internal const string BTN_REFRESH_WATERFALLS_CHARTS = "CONTEXT_MENU_BTN_REFRESH_WATERFALLS_CHARTS";
        /// <summary>
        /// The xml name for the edit charts button.
        /// </summary>
        internal const string BTN_EDIT_WATERFALL_CHART = "CONTEXT_MENU_BTN_EDIT_WATERFALL_CHART";

        /// <summary>
        /// The xml name for the select chart shapes menu button.
        /// </summary>
        internal const string BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_MENU = "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_MENU";
        /// <summary>
        /// The xml name for the select chart shapes data button.
        /// </summary>
        internal const string BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA = "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA";
        /// <summary>
        /// The xml name for the select chart shapes data labels button.
        /// </summary>
        internal const string BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS = "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS";
        /// <summary>
        /// The xml name for the select chart shapes categories button.
        /// </summary>
        internal const string BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES = "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES";
        /// <summary>
        /// The xml name for the select chart shapes series button.
        /// </summary>
        internal const string BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_SERIES = "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_SERIES";
        /// <summary>
        /// The xml name for the refresh charts button.
        /// </summary>
        internal const string BTN_REFRESH_TORNADO_CHARTS = "CONTEXT_MENU_BTN_REFRESH_TORNADO_CHARTS";
        /// <summary>
        /// The xml name for the edit charts button.
        /// </summary>
        internal const string BTN_EDIT_TORNADO_CHART = "CONTEXT_MENU_BTN_EDIT_TORNADO_CHART";

        /// <summary>
        /// The xml name for the select shapes menu button.
        /// </summary>
        internal const string BTN_MAP_SELECT_SHAPES_MENU = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU";
        /// <summary>
        /// The xml name for the select shapes legend button.
        /// </summary>
        internal const string BTN_MAP_SELECT_SHAPES_LEGEND = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND";
        /// <summary>
        /// The xml name for the select shapes color legend button.
        /// </summary>
        internal const string BTN_MAP_SELECT_SHAPES_COLOR_LEGEND = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND";
        /// <summary>
        /// The xml name for the refresh map button.
        /// </summary>
        internal const string BTN_REFRESH_MAPS = "CONTEXT_MENU_BTN_REFRESH_MAPS";
        /// <summary>
        /// The xml name for the edit map button.
        /// </summary>
        internal const string BTN_EDIT_MAP = "CONTEXT_MENU_BTN_EDIT_MAP";

        /// <summary>
        /// The xml name for the row context menu.
        /// </summary>
        internal const string CONTEXT_MENU_ROW = "ContextMenuRow";

        /// <summary>
        /// The xml name for the row layout context menu.
        /// </summary>
        internal const string CONTEXT_MENU_ROW_LAYOUT = "ContextMenuRowLayout";

        /// <summary>
        /// The xml name for the column layout context menu.
        /// </summary>
        internal const string CONTEXT_MENU_COLUMN_LAYOUT = "ContextMenuColumnLayout";

        /// <summary>
        /// The xml name for the column context menu.
        /// </summary>
        internal const string CONTEXT_MENU_COLUMN = "ContextMenuColumn";

        /// <summary>
        /// The xml name for the picture context menu.
        /// </summary>
        internal const string CONTEXT_MENU_PICTURE = "ContextMenuPicture";

        /// <summary>
        /// The xml name for the Workbook ply context menu.
        /// </summary>
        internal const string CONTEXT_MENU_WORKBOOK_PLY = "ContextMenuWorkbookPly";

        /// <summary>
        /// The xml name for the label selection context menu.
        /// </summary>
        internal const string CONTEXT_MENU_LABEL_SELECTION = "ContextMenuLabelSection";
    }
}
