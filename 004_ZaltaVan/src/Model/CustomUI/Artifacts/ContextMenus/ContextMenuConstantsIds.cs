/*
 * Holds the string ids of context-menu controls: a few prefixes, the names of the context menus,
 * and the ids of their icon-style and chart-series trend items. Only the three translation
 * prefixes are built from CONTEXT_MENU_PREFIX at compile time. Every other id is a literal, so
 * editing the prefix leaves those ids unchanged, even the ones that begin with the same text.
 * Every value in the class is a distinct string.
 */
namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus
{
	/// <summary>
	/// Context menu constants definition
	/// </summary>
	public static class ContextMenuConstantsIds
	{
		/// <summary>
		/// Prefix of context menus.
		/// </summary>
		public const string CONTEXT_MENUS = "contextMenus";
		/// <summary>
		/// All items are prefixed with CONTEXT_MENU_
		/// </summary>
		public const string CONTEXT_MENU_PREFIX = "CONTEXT_MENU_";

		/// <summary>
		/// Translations
		/// </summary>
		public const string CONTEXT_MENU_TRANSLATE_SHAPE_PREFIX = CONTEXT_MENU_PREFIX + "TRANSLATE_SHAPE.";
		/// <summary>
		/// Each translation prefix ends in a dot, so this one evaluates to
		/// CONTEXT_MENU_TRANSLATE_MULTI_SHAPE. and anything appended to it comes after that dot.
		/// </summary>
		public const string CONTEXT_MENU_TRANSLATE_MULTI_SHAPE_PREFIX = CONTEXT_MENU_PREFIX + "TRANSLATE_MULTI_SHAPE.";
		public const string CONTEXT_MENU_TRANSLATE_TEXT_EDIT_PREFIX = CONTEXT_MENU_PREFIX + "TRANSLATE_TEXT_EDIT.";

		/// <summary>
		/// The menu names in this block are PascalCase strings without the CONTEXT_MENU_ prefix,
		/// unlike the item ids further down.
		/// </summary>
		public const string CONTEXT_MENU_TEXT_EDIT = "ContextMenuTextEdit";
		public const string CONTEXT_MENU_TABLE = "ContextMenuTable";
		public const string CONTEXT_MENU_CHART_DATA_SERIES = "ContextMenuChartDataSeries";
		public const string CONTEXT_MENU_SHAPE_CONNECTOR = "ContextMenuShapeConnector";

		public const string CONTEXT_MENU_OBJECTS_GROUP = "ContextMenuObjectsGroup";

		/// <summary>
		/// Group icon-style ids are one update id plus items numbered 1 to 7, each a literal
		/// starting with CONTEXT_MENU_GROUP_. The shape and free-form blocks below repeat this
		/// layout under their own infix.
		/// </summary>
		public const string GROUP_UPDATE_ICON_STYLE = "CONTEXT_MENU_GROUP_UPDATE_ICON_STYLE";
		public const string GROUP_ICON_STYLE_ITEM_1 = "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_1";
		public const string GROUP_ICON_STYLE_ITEM_2 = "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_2";
		public const string GROUP_ICON_STYLE_ITEM_3 = "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_3";
		public const string GROUP_ICON_STYLE_ITEM_4 = "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_4";
		public const string GROUP_ICON_STYLE_ITEM_5 = "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_5";
		public const string GROUP_ICON_STYLE_ITEM_6 = "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_6";
		public const string GROUP_ICON_STYLE_ITEM_7 = "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_7";

		public const string CONTEXT_MENU_SHAPE = "ContextMenuShape";

		public const string SHAPE_UPDATE_ICON_STYLE = "CONTEXT_MENU_SHAPE_UPDATE_ICON_STYLE";
		public const string SHAPE_ICON_STYLE_ITEM_1 = "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_1";
		public const string SHAPE_ICON_STYLE_ITEM_2 = "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2";
		public const string SHAPE_ICON_STYLE_ITEM_3 = "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_3";
		public const string SHAPE_ICON_STYLE_ITEM_4 = "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_4";
		public const string SHAPE_ICON_STYLE_ITEM_5 = "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_5";
		public const string SHAPE_ICON_STYLE_ITEM_6 = "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_6";
		public const string SHAPE_ICON_STYLE_ITEM_7 = "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_7";

		/// <summary>
		/// Trend-label buttons are a menu id followed by VALUE, PERCENT, CAGR and RANGE variants,
		/// all under the BTN_TREND_LBL_ infix.
		/// </summary>
		public const string BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_MENU = "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_MENU";
		public const string BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_VALUE = "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_VALUE";
		public const string BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_PERCENT = "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_PERCENT";
		public const string BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_CAGR = "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_CAGR";
		public const string BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_RANGE = "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_RANGE";

		/// <summary>
		/// The string value ContextMenuShapeFreeform reads differently from the constant name, so
		/// match on the value when looking this menu up.
		/// </summary>
		public const string CONTEXT_MENU_FREE_FORM = "ContextMenuShapeFreeform";

		public const string FREE_FORM_UPDATE_ICON_STYLE = "CONTEXT_MENU_FREE_FORM_UPDATE_ICON_STYLE";
		public const string FREE_FORM_ICON_STYLE_ITEM_1 = "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_1";
		public const string FREE_FORM_ICON_STYLE_ITEM_2 = "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_2";
		public const string FREE_FORM_ICON_STYLE_ITEM_3 = "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_3";
		public const string FREE_FORM_ICON_STYLE_ITEM_4 = "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_4";
		public const string FREE_FORM_ICON_STYLE_ITEM_5 = "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_5";
		public const string FREE_FORM_ICON_STYLE_ITEM_6 = "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_6";
		public const string FREE_FORM_ICON_STYLE_ITEM_7 = "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_7";

		/// <summary>
		/// Trend-arrow buttons are the arrow itself and a refresh id, then the same menu, value,
		/// percent, CAGR and range variants as the label block. The BTN_TREND_ARROW_ infix keeps
		/// them apart from the label ids.
		/// </summary>
		public const string BTN_CHART_SERIES_TREND_ARROW = "CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW";
		public const string BTN_REFRESH_CHART_SERIES_TREND_ARROW = "CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW";
		public const string BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_MENU = "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_MENU";
		public const string BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_VALUE = "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_VALUE";
		public const string BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_PERCENT = "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_PERCENT";
		public const string BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_CAGR = "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_CAGR";
		public const string BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_RANGE = "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_RANGE";
	}
}
