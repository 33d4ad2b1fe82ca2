/*
 * Builds Excel's chart context-menu entries from four factory methods that all finish in
 * InitializeProperties. Visibility is worked out each time it is queried, from the live Excel
 * selection. Chart actions run through ExecutePremium, so a missing licence or a thrown exception
 * is logged and goes no further. The members are expression-bodied properties, so every read makes
 * a fresh control, runs InitializeProperties again and binds the manager methods from whatever
 * each Instance returns at that moment.
 */
using System;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Localization;
using ZaltaVan.Model.TaskPane;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Mekko;
using ZalbeVik.Model.Sankey;
using ZalbeVik.Model.Tornado;
using ZalbeVik.Model.Waterfall;
using PuCommon.Model.Logging;
using PuTranslations.Properties;
using ZaltaVan.Model.CustomUI;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    /// <summary>
    /// The chart entries of the grouped-objects menu that the older method-style copies
    /// (.10 to .24) held: the select-shapes menus of the Mekko, Waterfall and Tornado charts, the
    /// Sankey series entry, the refresh and edit entries not written elsewhere, and the trend
    /// arrow's label choices.
    /// </summary>
    internal partial class ContextMenusConstantsExcel
    {
        // MEKKO
        protected ContextMenuMenu MekkoSelectChartShapesMenu => ChartSelectShapesMenu("CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_MENU", () => Translations.SELECT_MEKKO_SHAPES, MekkoManagerExcel.Instance);
        /// <summary>
        /// The select buttons set no visibility or image of their own; the click calls SelectData
        /// on the Mekko manager through the licence check.
        /// </summary>
        protected ContextMenuButton MekkoSelectChartShapesData => ChartSelectShapesButton("CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA", () => Translations.DATA, MekkoManagerExcel.Instance.SelectData);
        protected ContextMenuButton MekkoSelectChartShapesDataLabels => ChartSelectShapesButton("CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS", () => Translations.DATA_LABELS, MekkoManagerExcel.Instance.SelectDataLabels);
        protected ContextMenuButton MekkoSelectChartShapesCategories => ChartSelectShapesButton("CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES", () => Translations.CATEGORIES, MekkoManagerExcel.Instance.SelectCategories);
        protected ContextMenuButton MekkoSelectChartShapesLegend => ChartSelectShapesButton("CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_LEGEND", () => Translations.LEGEND, MekkoManagerExcel.Instance.SelectLegend);
        /// <summary>
        /// The lambda reads _serviceProvider and _customUiUpdater when it runs, so a refresh uses
        /// their values at click time, not at build time.
        /// </summary>
        protected ContextMenuButton RefreshMekko => ChartRefreshButton("CONTEXT_MENU_BTN_REFRESH_MEKKO_CHARTS", () => Translations.REFRESH_MEKKOS, MekkoManagerExcel.Instance, () => MekkoManagerExcel.Instance.RefreshCharts(_serviceProvider, _customUiUpdater));

        // SANKEY
        protected ContextMenuButton SankeySelectChartShapesSeries => ChartSelectShapesButton("CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_SERIES", () => Translations.SERIES, SankeyManagerExcel.Instance.SelectSeries);
        protected ContextMenuButton RefreshSankey => ChartRefreshButton("CONTEXT_MENU_BTN_REFRESH_SANKEY_CHARTS", () => Translations.REFRESH_SANKEYS, SankeyManagerExcel.Instance, () => SankeyManagerExcel.Instance.RefreshCharts(_serviceProvider, _customUiUpdater));
        /// <summary>
        /// Edit changes nothing in the chart directly: a click only asks the task-pane service to
        /// show the Sankey pane.
        /// </summary>
        protected ContextMenuButton EditSankeyChart => ChartEditButton("CONTEXT_MENU_BTN_EDIT_SANKEY_CHART", () => Translations.EDIT_SANKEY_CHART, "create_sankey_110x113.png", SankeyManagerExcel.Instance, TaskPaneEnum.ExcelSankeyChart);

        // WATERFALL
        protected ContextMenuMenu WaterfallsSelectChartShapesMenu => ChartSelectShapesMenu("CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_MENU", () => Translations.SELECT_WATERFALL_SHAPES, WaterfallManagerExcel.Instance);
        /// <summary>
        /// The Waterfall entries repeat the Mekko pattern with the same labels, each bound to the
        /// Waterfall manager's own select method.
        /// </summary>
        protected ContextMenuButton WaterfallsSelectChartShapesData => ChartSelectShapesButton("CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA", () => Translations.DATA, WaterfallManagerExcel.Instance.SelectData);
        protected ContextMenuButton WaterfallsSelectChartShapesDataLabels => ChartSelectShapesButton("CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS", () => Translations.DATA_LABELS, WaterfallManagerExcel.Instance.SelectDataLabels);
        protected ContextMenuButton WaterfallsSelectChartShapesCategories => ChartSelectShapesButton("CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_CATEGORIES", () => Translations.CATEGORIES, WaterfallManagerExcel.Instance.SelectCategories);
        protected ContextMenuButton WaterfallsSelectChartShapesLegend => ChartSelectShapesButton("CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_LEGEND", () => Translations.LEGEND, WaterfallManagerExcel.Instance.SelectLegend);
        protected ContextMenuButton RefreshWaterfalls => ChartRefreshButton("CONTEXT_MENU_BTN_REFRESH_WATERFALLS_CHARTS", () => Translations.REFRESH_WATERFALLS, WaterfallManagerExcel.Instance, () => WaterfallManagerExcel.Instance.RefreshCharts(_serviceProvider, _customUiUpdater));

        // TORNADO
        protected ContextMenuMenu TornadoSelectChartShapesMenu => ChartSelectShapesMenu("CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_MENU", () => Translations.SELECT_TORNADO_SHAPES, TornadoManagerExcel.Instance);
        protected ContextMenuButton TornadoSelectChartShapesData => ChartSelectShapesButton("CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA", () => Translations.DATA, TornadoManagerExcel.Instance.SelectData);
        protected ContextMenuButton TornadoSelectChartShapesDataLabels => ChartSelectShapesButton("CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS", () => Translations.DATA_LABELS, TornadoManagerExcel.Instance.SelectDataLabels);
        /// <summary>
        /// Tornado also offers a Series entry, which the Mekko and Waterfall groups do not.
        /// </summary>
        protected ContextMenuButton TornadoSelectChartShapesSeries => ChartSelectShapesButton("CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_SERIES", () => Translations.SERIES, TornadoManagerExcel.Instance.SelectSeries);
        protected ContextMenuButton TornadoSelectChartShapesCategories => ChartSelectShapesButton("CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES", () => Translations.CATEGORIES, TornadoManagerExcel.Instance.SelectCategories);

        // TREND ARROW: the connector menu offers the same label choices as the label's menu.
        private ContextMenuButton TrendArrowChangeChartSeriesTrendLabelToPercent => InitializeProperties(
            new ContextMenuButton("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_PERCENT",
                new TranslationsLocalizedString("DIFFERENCE_PERCENT"), "",
                _actionProvider.GetAction("chart.series.trend.label.percent"))
            { GetVisible = IsChartSeriesTrendLine });

        /// <summary>
        /// This uses the same visibility test as the percent entry, so the percent and CAGR choices
        /// always appear or hide together.
        /// </summary>
        private ContextMenuButton TrendArrowChangeChartSeriesTrendLabelToCagr => InitializeProperties(
            new ContextMenuButton("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_CAGR",
                new TranslationsLocalizedString("CAGR_UPPER"), "",
                _actionProvider.GetAction("chart.series.trend.label.cagr"))
            { GetVisible = IsChartSeriesTrendLine });

        /// <summary>
        /// Only the range entry carries an icon; the two label choices pass an empty image name.
        /// </summary>
        private ContextMenuButton TrendArrowChangeChartSeriesTrendRange => InitializeProperties(
            new ContextMenuButton("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_RANGE",
                new TranslationsLocalizedString("CHANGE_THE_VARIATION_ARROW_RANGE"), "trend_arrow_32x32.png",
                _actionProvider.GetAction("chart.series.trend.range"))
            { GetVisible = IsChartSeriesTrendLine });

        /// <summary>
        /// Exactly one shape resolved from the selection, and it is a trend arrow line.
        /// </summary>
        private static bool IsChartSeriesTrendLine() =>
            SelectionHelper.TryGetShape(ConstantsExcel.Instance.Application, out Shape shape) &&
            shape.Name.StartsWith("trendArrowLine");

        /// <summary>
        /// A single selected shape that is one of the manager's charts: named as its charts and
        /// carrying their stored data in its alternative text. Any failure hides the entry.
        /// </summary>
        private static bool IsSelectedChart(ChartManagerExcel chartManager)
        {
            // Selection is reached through late-bound member lookups. A selection with no
            // ShapeRange, such as a cell range, can throw here instead of returning null, and the
            // catch then answers false.
            try
            {
                var selection = ConstantsExcel.Instance.Application.Selection;
                if (selection == null) return false;
                if (selection.ShapeRange == null) return false;
                // Exactly one shape: two selected charts, even of the same kind, hide the entry.
                if (selection.ShapeRange.Count != 1) return false;
                // The name must equal the manager's ChartShapeName exactly, under ordinal string
                // equality.
                if (selection.ShapeRange.Name != chartManager.ChartShapeName) return false;
                // A shape that has the right name but empty alternative text is not counted as one
                // of the manager's charts.
                return selection.ShapeRange.AlternativeText != "";
            }
            catch (Exception e)
            {
                // The failure is logged and the entry hidden, so an exception from a visibility
                // query never reaches Excel.
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Runs a premium action: without a valid licence nothing runs and the click is only logged.
        /// </summary>
        private static void ExecutePremium(Action action)
        {
            try
            {
                // The licence is checked on every click, not when the button is built, so a
                // licence that changes takes effect on the next click.
                if (LicenseManager.Instance.IsValidLicense)
                {
                    action();
                }
                else
                {
                    LogHelper.Warning("This feature is only available in Premium version");
                }
            }
            catch (Exception e)
            {
                // An exception thrown by the action itself is logged and swallowed here, so the
                // shared click handler never sees it.
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// A select-shapes submenu has a label, visibility and the selection-pane image, but no
        /// click action of its own.
        /// </summary>
        private ContextMenuMenu ChartSelectShapesMenu(string id, Func<string> getLabel, ChartManagerExcel chartManager)
        {
            return InitializeProperties(new ContextMenuMenu
            {
                Id = id,
                GetLabel = getLabel,
                GetVisible = () => IsSelectedChart(chartManager),
                GetImage = () => "selection_pane_101x115.png"
            });
        }

        /// <summary>
        /// OnAction names the shared callback through nameof, so renaming OnButtonClicked stays in
        /// step. The work for this button is held in ExecuteAction.
        /// </summary>
        private ContextMenuButton ChartSelectShapesButton(string id, Func<string> getLabel, Action select)
        {
            return InitializeProperties(new ContextMenuButton
            {
                Id = id,
                GetLabel = getLabel,
                OnAction = nameof(XmlCustomUi.OnButtonClicked),
                ExecuteAction = () => ExecutePremium(select)
            });
        }

        /// <summary>
        /// Because &amp;&amp; short-circuits, HasCharts is called only once the selection test has
        /// passed, and the button shows only when both are true.
        /// </summary>
        private ContextMenuButton ChartRefreshButton(string id, Func<string> getLabel, ChartManagerExcel chartManager, Action refresh)
        {
            return InitializeProperties(new ContextMenuButton
            {
                Id = id,
                GetLabel = getLabel,
                GetVisible = () => IsSelectedChart(chartManager) && chartManager.HasCharts(),
                GetImage = () => "refresh_39x41.png",
                OnAction = nameof(XmlCustomUi.OnButtonClicked),
                ExecuteAction = () => ExecutePremium(refresh)
            });
        }

        /// <summary>
        /// The task-pane service is resolved inside ExecutePremium at click time. An unlicensed
        /// click never touches the service, and a failure to resolve it is logged.
        /// </summary>
        private ContextMenuButton ChartEditButton(string id, Func<string> getLabel, string image, ChartManagerExcel chartManager, TaskPaneEnum taskPane)
        {
            return InitializeProperties(new ContextMenuButton
            {
                Id = id,
                GetLabel = getLabel,
                GetVisible = () => IsSelectedChart(chartManager),
                GetImage = () => image,
                OnAction = nameof(XmlCustomUi.OnButtonClicked),
                ExecuteAction = () => ExecutePremium(() => _serviceProvider.GetService<ITaskPaneManagerService>().ShowTaskPane(taskPane))
            });
        }
    }
}
