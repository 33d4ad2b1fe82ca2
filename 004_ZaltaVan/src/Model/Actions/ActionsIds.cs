/*
 * Holds the string identifiers for the add-in's own actions as compile-time constants, written in
 * dotted lowercase form and grouped by area: library, settings, tab explorer, social, license,
 * help and chart trend. Because they are const fields, every referencing assembly embeds the
 * literal at compile time, so changing a value means rebuilding those assemblies.
 */
namespace ZaltaVan.Model.Actions {
    public static class ActionsIds
    {
        public const string OPEN_LIBRARY_PANE = "library.default.open";

        /// <summary>
        /// Each library identifier ends in .open, including the INSERT_ ones; only the middle
        /// segment tells them apart.
        /// </summary>
        public const string INSERT_TEMPLATES = "library.templates.open";

        public const string INSERT_MAPS = "library.maps.open";

        public const string INSERT_CHARTS = "library.charts.open";

        public const string INSERT_ICONS = "library.icons.open";

        public const string INSERT_PICTURES = "library.pictures.open";

        public const string OPEN_SETTINGS = "settings.open";

        public const string OPEN_TAB_EXPLORER = "tabexplorer.open";

        public const string OPEN_YOUTUBE_CHANNEL = "social.youtube";

        public const string OPEN_BLOGS = "social.blogs";

        public const string RECOMMEND_ZALTAVAN = "social.recommend";

        public const string ABOUT_ZALTAVAN_LICENSE = "license.about";

        public const string ACTIVATE_LICENSE = "license.activate";

        public const string OPEN_USER_GUIDE = "help.open";

        public const string COMMAND_CENTER = "help.find";

        /// <summary>
        /// All trend-arrow identifiers share the chart.series.trend prefix.
        /// </summary>
        public const string ADD_CHART_SERIES_TREND_ARROW = "chart.series.trend.add";

        public const string REFRESH_CHART_SERIES_TREND_ARROW = "chart.series.trend.refresh";
        
        public const string CHANGE_CHART_SERIES_TREND_LBL_VALUE = "chart.series.trend.label.value";

        public const string CHANGE_CHART_SERIES_TREND_LBL_PERCENT = "chart.series.trend.label.percent";

        public const string CHANGE_CHART_SERIES_TREND_LBL_CAGR = "chart.series.trend.label.cagr";

        public const string CHANGE_CHART_SERIES_TREND_RANGE = "chart.series.trend.range";
    }
}
