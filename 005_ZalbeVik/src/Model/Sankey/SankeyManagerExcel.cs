/*
 * Draws a Sankey diagram on an Excel sheet from a rectangular numeric range: each row becomes a
 * box on the left, each column a box on the right, and each numeric cell a curved connector
 * between two stacked segments. CreateChartImplementation builds the parts in a fixed order and
 * selects each new shape, so the finished selection can be grouped into one named chart whose
 * alternative text records the source range name and version. Shape names mark each part's role,
 * and each part's alternative text holds a serialized series. Initialize and its helpers rebuild
 * the editing settings from those names, that serialized data and the label text and fonts.
 * RefreshCharts uses those settings to redraw each stored chart in place.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Charts.Sankey;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Serialization.Charts;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Charts;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using ZaltaVan.ViewModels.Colors;
using ZaltaVan.ViewModels.Library.Charts;
using ZaltaVan.Model.ExcelCharts;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Scientific;
using ZaltaVan.Model.Scientific.Geometry;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Notifications;
using ZalbeVik.Model.Extensions;
#pragma warning disable HAA0301

using PuSeries = ZaltaVan.Model.Serialization.Charts.PuSeries;

namespace ZalbeVik.Model.Sankey
{
    /// <summary>
    /// Supplies the Sankey geometry, the shape-name predicates and the reading of settings back
    /// from an existing group. The generic chart flow it plugs into comes from ChartManagerExcel.
    /// </summary>
    internal class SankeyManagerExcel : ChartManagerExcel
    {
        #region Singleton
        /// <summary>
        /// Marked volatile so a thread taking the unlocked first check in Instance sees a fully
        /// constructed object rather than a partly published reference.
        /// </summary>
        private static volatile SankeyManagerExcel _instance;
        private static readonly object Lock = new object();

        /// <summary>
        /// Private so the only way to obtain the manager is through Instance.
        /// </summary>
        private SankeyManagerExcel()
        {
        }

        public static SankeyManagerExcel Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both saw null from each creating an
                // instance.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new SankeyManagerExcel();
                        }
                    }
                }
                return _instance;
            }
        }
        #endregion

        #region Chart Constants
        /// <summary>
        /// Base height of both box columns. CreateChartImplementation adds one gap per extra box on
        /// the fuller side: 3 rows with values and 4 columns with values give 300 + (4 - 1) * 10 =
        /// 330.
        /// </summary>
        private const float DEFAULT_SERIES_AND_CATEGORY_COLUMN_HEIGHT = 300;
        /// <summary>
        /// Vertical gap between stacked series boxes and between stacked category boxes. It is also
        /// subtracted before the remaining height is shared out by percentage, so boxes plus gaps
        /// fill the column.
        /// </summary>
        private const float SPACE_BETWEEN_MAIN_SHAPES = 10;
        /// <summary>
        /// Horizontal span between the right edge of the series boxes and the category line. Both
        /// sets of labels (200 each) and the connectors are drawn inside it.
        /// </summary>
        private const float CONNECTORS_WIDTH = 400;
        /// <summary>
        /// Width of each value label. Sub-series labels run from Left+100 to Left+300 and
        /// sub-category labels from Left+300 to Left+500, which together exactly fill the connector
        /// span.
        /// </summary>
        private const float SUB_SERIES_AND_CATEGORIES_SHAPE_WIDTH = 200;
        private const float SERIES_AND_CATEGORY_SHAPE_WIDTH = 100;
        /// <summary>
        /// Width of the black bar drawn at the left edge of each category box; the category box
        /// itself starts right after it.
        /// </summary>
        private const float CATEGORY_LINE_SHAPE_WIDTH = 5;
        /// <summary>
        /// Upper bound for the decimal counts that InitializeNumberFormats reads back from label
        /// text.
        /// </summary>
        private const int MAX_DECIMALS = 9;
        #endregion

        #region ChartManager Inherited Properties
        public static string TaskPaneTitle => Translations.SANKEY_CHART;
        public override ChartType ChartType => ChartType.Sankey;
        protected override TaskPaneEnum ChartTaskPaneEnum => TaskPaneEnum.ExcelSankeyChart;
        /// <summary>
        /// Name given to the grouped chart. Initialize refuses any shape without it, and
        /// RefreshCharts passes it to WorkbookManager to find the stored charts.
        /// </summary>
        public override string ChartShapeName => "POWER_USER_SANKEY_CHART";
        /// <summary>
        /// Name of the title text box created by CreateTotalShape.
        /// </summary>
        public override string TotalChartShapeName => "POWER_USER_SANKEY_CHART_TOTAL_SHAPE";
        /// <summary>
        /// Border shapes and series shapes are the same left-hand series boxes, so this test
        /// matches IsSeriesShape.
        /// </summary>
        public override bool IsBorderShape(string shapeName)
        {
            return
                shapeName == "POWER_USER_SANKEY_CHART_SERIE_SHAPE";
        }

        /// <summary>
        /// Only the curved connectors count as data shapes.
        /// </summary>
        protected override bool IsDataShape(string shapeName)
        {
            return
                shapeName == "POWER_USER_SANKEY_CHART_CONNECTOR_SHAPE";
        }

        /// <summary>
        /// Data labels are the text rectangles beside the connectors on both sides; both carry a
        /// serialized series with the row series Id.
        /// </summary>
        protected override bool IsDataLabelShape(string shapeName)
        {
            return shapeName == "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE" ||
                   shapeName == "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE";
        }

        protected override bool IsSeriesShape(string shapeName)
        {
            return
                shapeName == "POWER_USER_SANKEY_CHART_SERIE_SHAPE";
        }

        protected override bool IsCategoryShape(string shapeName)
        {
            return
                shapeName == "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE";
        }

        /// <summary>
        /// A Sankey chart has no legend, so no shape is ever reported as one.
        /// </summary>
        protected override bool IsLegendShape(string shapeName)
        {
            return false;
        }
        #endregion

        #region Create Chart

        /// <summary>
        /// Entry point from the user interface. The user picks a range, and a cancelled pick ends
        /// without drawing anything. The chart is placed 40 points right of the range and 20 points
        /// below its top, on the sheet that is active now. Creating = true later triggers the
        /// success notification.
        /// </summary>
        public override void CreateChart(IPuServiceProvider serviceProvider)
        {
            var inputRange = WorksheetManager.Instance.SelectRange(SelectDataSourcePrompt, RangeSelectionTitle);
            if (inputRange == null!)
            {
                return;
            }

            var sankeyChartSettings = new SankeyChartSettings
            {
                Creating = true,
                ShouldRefreshPane = true,
                Left = inputRange.Left + inputRange.Width + 40,
                Top = inputRange.Top + 20
            };
            var screenSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            // The boolean result is dropped; failures show up only through the notifications and
            // log entries raised while building.
            _ = CreateChart(sankeyChartSettings, inputRange.SheetName, screenSheetName, inputRange, serviceProvider);
        }

        /// <summary>
        /// Screen updating stays frozen while the many shapes are created. The using block releases
        /// the freeze even if building throws.
        /// </summary>
        protected override bool CreateChart<T>(PuAddress puAddressData, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                return CreateChartImplementation(puAddressData, dataSheetName, chartSheetName, excelChartSettings);
            }
        }

        /// <summary>
        /// Rejects a range with no columns or no rows, warning the user through the Sankey task
        /// pane.
        /// </summary>
        protected override bool IsChartDataAreaValid(PuAddress puAddressData)
        {
            if (puAddressData.Columns <= 0 ||
                puAddressData.Rows <= 0)
            {
                NotificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_THE_DATA_AREA_IS_NOT_VALID,
                    Translations.NOTIFICATION_TITLE_THE_DATA_AREA_IS_NOT_VALID,
                    NotificationType.Warning,
                    TaskPaneEnum.ExcelSankeyChart));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds one chart. The steps must run in this order: the connectors look up anchors made
        /// by both box passes, the title is sized from the last category box, and grouping takes
        /// whatever is selected at the end. It returns false without drawing when the settings are
        /// of the wrong type, the chart sheet cannot be found, or the data check fails.
        /// </summary>
        private bool CreateChartImplementation<T>(PuAddress puAddressData, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            // Only SankeyChartSettings carries the Sankey options; any other settings type is
            // logged and creation stops.
            if (excelChartSettings is not SankeyChartSettings sankeyChartSettings)
            {
                LogHelper.Warning("An error occurred while creating the " + ChartName + " chart");
                return false;
            }

            // Clears any existing selection, because the final group is built from the current
            // selection and stray shapes would be swept into it.
            WorksheetManager.Instance.UnSelectShapes();

            if (ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(chartSheetName) is not { } chartWorksheet)
            {
                return false;
            }

            // Recalculates first so that formula cells hold current values before totals and
            // percentages are read.
            ConstantsExcel.Instance.Application.Calculate();

            // When the range total fails HasValue, the user is warned that the data cannot contain
            // null or negative values, and nothing is drawn.
            if (!puAddressData.GetTotalWeight().HasValue())
            {
                NotificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_SANKEY_SHEET_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES,
                    Translations.NOTIFICATION_TITLE_SANKEY_SHEET_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES,
                    NotificationType.Warning,
                    TaskPaneEnum.ExcelSankeyChart));
                return false;
            }

            if (!IsDataAreaValid(puAddressData))
                return false;

            // Rows become the left-hand series and columns the right-hand categories. The shape
            // passes index companySeries by row offset and marketSeries by column offset, so each
            // list must hold one entry per row or column, in order.
            var companySeries = new List<PuExcelChartSeries>();
            FillSeries(dataSheetName, puAddressData, companySeries, true);
            var marketSeries = new List<PuExcelChartSeries>();
            FillCategories(dataSheetName, puAddressData, marketSeries, true);
            var companySeriesHasValue = GetSeriesCountWhereHasValue(companySeries);
            var categoriesHasValue = GetSeriesCountWhereHasValue(marketSeries);
            // Height shared by both columns. With 3 series and 4 categories holding values it is
            // 330; series boxes then share 330 - 2*10 = 310 and category boxes 330 - 3*10 = 300,
            // so each side plus its gaps spans 330 when its percentages add up to 1.
            var columnHeight = DEFAULT_SERIES_AND_CATEGORY_COLUMN_HEIGHT + (Math.Max(companySeriesHasValue, categoriesHasValue) - 1) * SPACE_BETWEEN_MAIN_SHAPES;
            var chartShapes = new List<IOfficeShape>();
            CreateSeriesShapes(
                sankeyChartSettings,
                chartWorksheet,
                chartShapes,
                puAddressData,
                companySeries,
                columnHeight);
            CreateMarketShapes(
                sankeyChartSettings,
                chartWorksheet,
                chartShapes,
                puAddressData,
                companySeries,
                marketSeries,
                columnHeight);
            // Must follow both box passes, because each connector finds its two anchors in
            // chartShapes by name.
            CreateConnectors(
                chartWorksheet,
                dataSheetName,
                chartShapes,
                puAddressData);
            // Must follow CreateMarketShapes, because the title width is measured to the right
            // edge of the last category box.
            CreateTotalShape(
                sankeyChartSettings,
                chartWorksheet,
                chartShapes,
                puAddressData);
            // Drawn last and then sent to the back, so it sits behind every other part.
            CreateBackgroundShape(chartWorksheet);

            // Activates the chart sheet so the selection being grouped is the one on that sheet.
            chartWorksheet.Activate();
            // Groups the current selection. This works only because each part was selected as it
            // was created: the first series box replaces the selection and every later shape
            // extends it.
            var shapeRange = WorksheetManager.Instance.GroupShapes(WorksheetManager.Instance.GetSelectedShapes());
            shapeRange.Name = ChartShapeName;
            // The group's alternative text stores the source range name and the current version.
            // Initialize and the refresh path read both back from it.
            var dynamicShapeGroup = new ChartShapeGroup(null, puAddressData.RangeName, VersionManager.CurrentVersion);
            shapeRange.AlternativeText = dynamicShapeGroup.Serialize();
            // Connectors are created after the labels and would otherwise cover them.
            SetBringToFrontProperties(shapeRange);
            shapeRange.Select(true);
            // Only a brand-new chart shows the editing hint; GetChartSettings sets Creating to
            // false, so refreshes stay silent.
            if (sankeyChartSettings.Creating)
            {
                NotificationManager.AddNotification(
                                   new LeftPositionNotification(
                                       Translations.NOTIFICATION_TEXT_A_SANKEY_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_SANKEY_CHART_TO_CUSTOMIZE_IT,
                                       Translations.NOTIFICATION_TITLE_A_SANKEY_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_SANKEY_CHART_TO_CUSTOMIZE_IT,
                                       NotificationType.Success,
                                       TaskPaneEnum.ExcelSankeyChart)
                                   );
            }

            // Counts one create-or-update use of the Sankey feature.
            FeatureUsageHelper.Update("EXCEL.SANKEY_CHART.CREATE_UPDATE", 1);
            return true;
        }

        /// <summary>
        /// Brings both kinds of value label to the front so their text sits above the
        /// semi-transparent connector bands that cross them. The loop counts from 1 to Count but
        /// reads the group items with a zero-based index.
        /// </summary>
        private static void SetBringToFrontProperties(IOfficeShape shapeRange)
        {
            for (var i = 1; i <= shapeRange.GroupItemsOfficeShape.Count; i++)
            {
                var shape = shapeRange.GroupItemsOfficeShape[i - 1];
                if (shape.Name
                   is "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE"
                   or "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE")
                {
                    shape.ZOrder(MsoZOrderCmd.msoBringToFront);
                }
            }
        }

        /// <summary>
        /// Counts the series whose Value passes HasValue. This count sets the number of gaps
        /// subtracted before heights are shared out.
        /// </summary>
        private static int GetSeriesCountWhereHasValue(List<PuExcelChartSeries> series)
        {
            return series.Count(c => c.Value.HasValue());
        }

        /// <summary>
        /// Draws one box per row, stacked downward with gaps. Inside each box it stacks one segment
        /// per numeric cell: a zero-width anchor for the connector and a label showing the cell's
        /// value. Segment heights follow the cell's share of its row.
        /// </summary>
        private void CreateSeriesShapes(
            SankeyChartSettings sankeyChartSettings,
            Worksheet chartWorksheet,
            List<IOfficeShape> shapes,
            PuAddress puAddress,
            List<PuExcelChartSeries> companySeries,
            float columnHeight)
        {
            var firstShape = true;
            var startLeft = sankeyChartSettings.Left;
            // Boxes start 15 points below the chart top, which leaves room for the title box of
            // height 15 drawn by CreateTotalShape.
            var startTop = sankeyChartSettings.Top + 15;
            for (var rowIndex = puAddress.StartRow; rowIndex <= puAddress.LastRow; rowIndex++)
            {
                var chartTotal = puAddress.GetTotalWeight();
                var currentSeries = companySeries[rowIndex - puAddress.StartRow];
                var serieRectShape = WorksheetManager.Instance.CreateOfficeShape(
                    chartWorksheet,
                    MsoAutoShapeType.msoShapeRectangle,
                    startLeft,
                    startTop,
                    SERIES_AND_CATEGORY_SHAPE_WIDTH,
                    (float)((columnHeight - (GetSeriesCountWhereHasValue(companySeries) - 1) * SPACE_BETWEEN_MAIN_SHAPES) * currentSeries.Percentage));
                ShapeManager.SetDefaultValues(serieRectShape);
                SetShapeBorder(sankeyChartSettings, serieRectShape);
                serieRectShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignCenter;
                serieRectShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                serieRectShape.RemoveMargins();
                serieRectShape.FillVisible = MsoTriState.msoTrue;
                // When the settings hold an entry for this series name, as GetChartSettings
                // supplies on refresh, its fill and label colours are kept. Otherwise the fill
                // comes from GetDefaultColor for the row and the text is white.
                if (sankeyChartSettings.SeriesSettings.TryGetValue(currentSeries.Name, out var chartSeriesSettings))
                {
                    serieRectShape.FillForeColor = chartSeriesSettings.FillColor;
                    serieRectShape.FontFillForeColor = chartSeriesSettings.LabelColor;
                }
                else
                {
                    serieRectShape.FillForeColor = GetDefaultColor(puAddress, rowIndex);
                    serieRectShape.FontFillForeColor = ColorHelper.WhiteColor;
                }
                serieRectShape.WordWrap = MsoTriState.msoTrue;
                serieRectShape.Text = ChartManager.GetMarketShapeText(
                                        currentSeries,
                                        true,
                                        sankeyChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked,
                                        sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                                        sankeyChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked,
                                        sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage,
                                        sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                serieRectShape.Name = "POWER_USER_SANKEY_CHART_SERIE_SHAPE";
                // The serialized series, including its Id, is what InitializeSeries,
                // GetSeriesFillColor and GetSeriesInfos read back later.
                serieRectShape.AlternativeText = currentSeries.Serialize();
                shapes.Add(serieRectShape);
                // Select(true) replaces the selection for the very first shape; every later
                // Select(false) adds to it, building the set that gets grouped.
                serieRectShape.Select(firstShape);
                if (firstShape)
                {
                    firstShape = false;
                }

                // Segments stack from the top of the series box, in column order.
                var startSubShapeTop = serieRectShape.Top;
                for (var colIndex = puAddress.StartColumn; colIndex <= puAddress.LastColumn; colIndex++)
                {
                    var puCell = puAddress.GetCell(colIndex, rowIndex);
                    // Non-numeric cells get no segment. CreateMarketShapes and CreateConnectors
                    // apply the same test, so each drawn anchor has a partner and a connector.
                    if (!puCell.HasDoubleValue)
                    {
                        continue;
                    }

                    // The percentage is the cell's share of the whole chart total, not of its row:
                    // a cell of 20 in a chart totalling 200 gives 0.1. Copying the row series Id
                    // lets readers match this label to its series.
                    var market = new PuExcelChartSeries("", puCell.Value, puCell.Value / chartTotal)
                    {
                        Id = currentSeries.Id
                    };
                    // The connector anchor has zero width and sits 2 points inside the box's right
                    // edge. Its height is the box height times cell value over row value: 62 * 20
                    // / 40 = 31. A zero row value gives height 0 instead of a division by zero.
                    var subSerieRectShape = WorksheetManager.Instance.CreateOfficeShape(
                        chartWorksheet,
                        MsoAutoShapeType.msoShapeRectangle,
                        startLeft + SERIES_AND_CATEGORY_SHAPE_WIDTH - 2,
                        startSubShapeTop,
                        0,
                        currentSeries.Value == 0 ? 0f : (float)(serieRectShape.Height * market.Value / currentSeries.Value)
                    );
                    ShapeManager.SetDefaultValues(subSerieRectShape);
                    subSerieRectShape.LineVisible = MsoTriState.msoFalse; //border
                    subSerieRectShape.FillTransparency = 0.6f;
                    subSerieRectShape.LineVisible = MsoTriState.msoFalse;
                    subSerieRectShape.FontFillForeColor = ColorHelper.BlackColor;
                    subSerieRectShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignCenter;
                    subSerieRectShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                    subSerieRectShape.FillVisible = MsoTriState.msoTrue;
                    // Row and column in the name let CreateConnectors pair this anchor with the
                    // category-side anchor of the same cell.
                    subSerieRectShape.Name =
                        $"POWER_USER_SANKEY_CHART_CONNECTED_SUB_SERIE_SHAPE_{rowIndex}_{colIndex}";
                    // The anchor carries the row series; the connector copies this text.
                    subSerieRectShape.AlternativeText = currentSeries.Serialize();
                    shapes.Add(subSerieRectShape);
                    subSerieRectShape.Select(false);

                    // The label sits just right of the box, 200 wide and as tall as the anchor,
                    // with no fill, so only its text shows over the connector band.
                    var subShapeRectShape = WorksheetManager.Instance.CreateOfficeShape(
                        chartWorksheet,
                        MsoAutoShapeType.msoShapeRectangle,
                        startLeft + SERIES_AND_CATEGORY_SHAPE_WIDTH,
                        startSubShapeTop,
                        SUB_SERIES_AND_CATEGORIES_SHAPE_WIDTH,
                        currentSeries.Value == 0 ? 0f : (float)(serieRectShape.Height * market.Value / currentSeries.Value)
                    );
                    ShapeManager.SetDefaultValues(subShapeRectShape);
                    subShapeRectShape.FillTransparency = 0.6f;
                    subShapeRectShape.LineVisible = MsoTriState.msoFalse; //border
                    subShapeRectShape.FillVisible = MsoTriState.msoFalse;
                    subShapeRectShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignLeft;
                    subShapeRectShape.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorNone;
                    subShapeRectShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                    subShapeRectShape.Text = ChartManager.GetDataShapeText(
                                        market.Value,
                                        sankeyChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked,
                                        sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                                        sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                                        market.Percentage,
                                        sankeyChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked,
                                        sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                    subShapeRectShape.Name = "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE";
                    subShapeRectShape.AlternativeText = market.Serialize();
                    // With stored settings, the anchor fill (and so the connector colour) and the
                    // label font come from them.
                    if (sankeyChartSettings.SeriesSettings.TryGetValue(currentSeries.Name, out var serieSettings))
                    {
                        LogHelper.Debug($"[SM] Series settings for {currentSeries.Name} | Label size: {serieSettings.LabelSize} | Is bold: {serieSettings.IsBold} | is italic: {serieSettings.IsItalic}");
                        subSerieRectShape.FillForeColor = serieSettings.FillColor;
                        subShapeRectShape.FontFillForeColor = serieSettings.LabelColor;
                        subShapeRectShape.FontSize = serieSettings.LabelSize;
                        subShapeRectShape.FontBold = serieSettings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        subShapeRectShape.FontItalic = serieSettings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    }
                    else
                    {
                        // Without stored settings, the anchor takes the series box fill, so the
                        // connector matches its box.
                        subSerieRectShape.FillForeColor = serieRectShape.FillForeColor;
                        subShapeRectShape.FontFillForeColor = ColorHelper.BlackColor;
                    }
                    shapes.Add(subShapeRectShape);
                    subShapeRectShape.Select(false);
                    // The next segment starts at the bottom of this one. If the shares add up, the
                    // last segment ends at the bottom of the box.
                    startSubShapeTop = subShapeRectShape.Top + subShapeRectShape.Height;
                }
                
                // The next series box starts one gap below this box.
                startTop = serieRectShape.Top + serieRectShape.Height + SPACE_BETWEEN_MAIN_SHAPES;
            }
        }

        /// <summary>
        /// Draws one category column per data column at x = Left + 500. Each has a 5-point black
        /// bar, a 100-point white box with its total, and one segment per numeric cell stacked in
        /// row order. Each segment is a zero-width anchor plus a right-aligned label that sits to
        /// the left, inside the connector span.
        /// </summary>
        private static void CreateMarketShapes(
            SankeyChartSettings sankeyChartSettings,
            Worksheet chartWorksheet,
            List<IOfficeShape> shapes,
            PuAddress puAddress,
            List<PuExcelChartSeries> companySeries,
            List<PuExcelChartSeries> marketSeries,
            float columnHeight)
        {
            var startLeft = sankeyChartSettings.Left;
            var startTop = sankeyChartSettings.Top + 15;
            for (var colIndex = puAddress.StartColumn; colIndex <= puAddress.LastColumn; colIndex++)
            {
                var chartTotal = puAddress.GetTotalWeight();
                var currentSeries = marketSeries[colIndex - puAddress.StartColumn];
                // Same sharing rule as the series side, using the count of categories that hold
                // values: with 4 such categories and a share of 0.25, (330 - 3*10) * 0.25 = 75.
                var height = (float)((columnHeight - (GetSeriesCountWhereHasValue(marketSeries) - 1) * SPACE_BETWEEN_MAIN_SHAPES) * currentSeries.Percentage);
                var subSerieLineShape = WorksheetManager.Instance.CreateOfficeShape(
                    chartWorksheet,
                    MsoAutoShapeType.msoShapeRectangle,
                    startLeft + SERIES_AND_CATEGORY_SHAPE_WIDTH + CONNECTORS_WIDTH,
                    startTop,
                    CATEGORY_LINE_SHAPE_WIDTH,
                    height
                );
                ShapeManager.SetDefaultValues(subSerieLineShape);
                subSerieLineShape.FillVisible = MsoTriState.msoTrue;
                subSerieLineShape.FillForeColor = ColorHelper.BlackColor;
                subSerieLineShape.LineVisible = MsoTriState.msoFalse;
                subSerieLineShape.Name = "POWER_USER_SANKEY_CHART_CATEGORY_LINE_SHAPE";
                subSerieLineShape.AlternativeText = currentSeries.Serialize();
                shapes.Add(subSerieLineShape);
                subSerieLineShape.Select(false);

                // The white category box starts right after the bar and has the same width as a
                // series box, so the chart's right edge is at Left + 605.
                var subSerieShape = WorksheetManager.Instance.CreateOfficeShape(
                    chartWorksheet,
                    MsoAutoShapeType.msoShapeRectangle,
                    startLeft + SERIES_AND_CATEGORY_SHAPE_WIDTH + CONNECTORS_WIDTH + CATEGORY_LINE_SHAPE_WIDTH,
                    startTop,
                    SERIES_AND_CATEGORY_SHAPE_WIDTH,
                    height);
                ShapeManager.SetDefaultValues(subSerieShape);
                subSerieShape.LineVisible = MsoTriState.msoFalse; //border
                subSerieShape.FillVisible = MsoTriState.msoTrue;
                subSerieShape.FillForeColor = ColorHelper.WhiteColor;
                subSerieShape.RemoveMargins();
                subSerieShape.WordWrap = MsoTriState.msoTrue;
                subSerieShape.FontFillForeColor = ColorHelper.BlackColor;
                subSerieShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignCenter;
                subSerieShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                subSerieShape.Text = ChartManager.GetMarketShapeText(
                    currentSeries,
                    true,
                    sankeyChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked,
                    sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                    sankeyChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked,
                    sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage,
                    sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                subSerieShape.Name = "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE";
                subSerieShape.AlternativeText = currentSeries.Serialize();
                shapes.Add(subSerieShape);
                subSerieShape.Select(false);

                // Segments stack from the top of the category box in row order, which keeps
                // connectors from the same column in the order of their source rows.
                var startSubShapeTop = subSerieShape.Top;
                for (var rowIndex = puAddress.StartRow; rowIndex <= puAddress.LastRow; rowIndex++)
                {
                    var puCell = puAddress.GetCell(colIndex, rowIndex);
                    if (!puCell.HasDoubleValue)
                    {
                        continue;
                    }

                    // The row series supplies the name and Id. Category-side labels therefore
                    // belong to the row series when GetSeriesLabelColor and GetSeriesInfos match
                    // by Id.
                    var company = companySeries[rowIndex - puAddress.StartRow];
                    var market = new PuExcelChartSeries(company.Name, puCell.Value, puCell.Value / chartTotal)
                    {
                        Id = company.Id
                    };
                    // The anchor sits 2 points into the 5-point bar. Its height is the category
                    // box height times cell value over column value: 75 * 20 / 50 = 30. A zero
                    // column value gives 0.
                    var subSubSerieRectShape = WorksheetManager.Instance.CreateOfficeShape(
                        chartWorksheet,
                        MsoAutoShapeType.msoShapeRectangle,
                        startLeft + SERIES_AND_CATEGORY_SHAPE_WIDTH + CONNECTORS_WIDTH + (CATEGORY_LINE_SHAPE_WIDTH - 3),
                        startSubShapeTop,
                        0,
                        currentSeries.Value == 0 ? 0f : (float)(subSerieShape.Height * puCell.Value / currentSeries.Value)
                    );
                    ShapeManager.SetDefaultValues(subSubSerieRectShape);
                    subSubSerieRectShape.LineVisible = MsoTriState.msoFalse; //border
                    subSubSerieRectShape.Name =
                        $"POWER_USER_SANKEY_CHART_CONNECTED_SUB_CATEGORY_SHAPE_{rowIndex}_{colIndex}";
                    // This anchor stores the column series; the connector takes its text from the
                    // series-side anchor instead.
                    subSubSerieRectShape.AlternativeText = currentSeries.Serialize();
                    shapes.Add(subSubSerieRectShape);
                    subSubSerieRectShape.Select(false);

                    // The label occupies Left+300 to Left+500, right-aligned, so its text ends
                    // next to the category bar.
                    var subSubShapeRectShape = WorksheetManager.Instance.CreateOfficeShape(
                        chartWorksheet,
                        MsoAutoShapeType.msoShapeRectangle,
                        startLeft + SERIES_AND_CATEGORY_SHAPE_WIDTH + CONNECTORS_WIDTH - SUB_SERIES_AND_CATEGORIES_SHAPE_WIDTH,
                        startSubShapeTop,
                        SUB_SERIES_AND_CATEGORIES_SHAPE_WIDTH,
                        currentSeries.Value == 0 ? 0f : (float)(subSerieShape.Height * puCell.Value / currentSeries.Value)
                    );
                    ShapeManager.SetDefaultValues(subSubShapeRectShape);
                    subSubShapeRectShape.LineVisible = MsoTriState.msoFalse; //border
                    subSubShapeRectShape.FillVisible = MsoTriState.msoFalse;
                    subSubShapeRectShape.FontFillForeColor = ColorHelper.BlackColor;
                    subSubShapeRectShape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignRight;
                    subSubShapeRectShape.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorNone;
                    subSubShapeRectShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                    subSubShapeRectShape.Text = ChartManager.GetDataShapeText(
                                        market.Value,
                                        sankeyChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked,
                                        sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                                        sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                                        market.Percentage,
                                        sankeyChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked,
                                        sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                    subSubShapeRectShape.Name = "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE";
                    subSubShapeRectShape.AlternativeText = market.Serialize();
                    // Font settings are looked up by the row series name, so a series' label style
                    // applies to its labels on both sides. No fill is set, since these labels are
                    // unfilled.
                    if (sankeyChartSettings.SeriesSettings.TryGetValue(market.Name, out var serieSettings))
                    {
                        subSubShapeRectShape.FontFillForeColor = serieSettings.LabelColor;
                        subSubShapeRectShape.FontSize = serieSettings.LabelSize;
                        subSubShapeRectShape.FontBold = serieSettings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        subSubShapeRectShape.FontItalic = serieSettings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    }
                    else
                    {
                        subSubShapeRectShape.FontFillForeColor = ColorHelper.BlackColor;
                    }
                    shapes.Add(subSubShapeRectShape);
                    subSubShapeRectShape.Select(false);
                    startSubShapeTop = subSubShapeRectShape.Top + subSubShapeRectShape.Height;
                }
                
                // The next category box starts one gap below this box.
                startTop = subSerieShape.Top + subSerieShape.Height + SPACE_BETWEEN_MAIN_SHAPES;
            }
        }

        /// <summary>
        /// Joins each numeric cell's series-side anchor to its category-side anchor with a curved
        /// connector.
        /// </summary>
        private static void CreateConnectors(
            Worksheet chartWorksheet,
            string sheetName,
            List<IOfficeShape> shapes,
            PuAddress puAddress)
        {
            for (var rowIndex = puAddress.StartRow; rowIndex <= puAddress.LastRow; rowIndex++)
            {
                for (var colIndex = puAddress.StartColumn; colIndex <= puAddress.LastColumn; colIndex++)
                {
                    if (!puAddress.GetCell(colIndex, rowIndex).HasDoubleValue)
                    {
                        continue;
                    }
        
                    // Created at zero coordinates because attaching both ends afterwards sets the
                    // connector's position.
                    var line = WorksheetManager.Instance.CreateConnector(
                        chartWorksheet,
                        MsoConnectorType.msoConnectorCurve,
                        0, 0, 0, 0);
                    // First throws if no anchor matches. This cannot happen as long as the three
                    // passes skip the same non-numeric cells.
                    var beginShape = shapes.First(s =>
                        s.Name == $"POWER_USER_SANKEY_CHART_CONNECTED_SUB_SERIE_SHAPE_{rowIndex}_{colIndex}");
                    var endShape = shapes.First(s => s.Name ==
                                                     $"POWER_USER_SANKEY_CHART_CONNECTED_SUB_CATEGORY_SHAPE_{rowIndex}_{colIndex}");
        
                    // Attaches the begin to connection site 4 of the series-side anchor and the
                    // end to site 2 of the category-side anchor.
                    line.ConnectorFormatBeginConnect(beginShape, 4);
                    line.ConnectorFormatEndConnect(endShape, 2);
                    // The line is as thick as its series-side segment is tall (31 points in the
                    // earlier example), which makes the band show the flow's size.
                    line.LineWeight = beginShape.Height;
                    // Takes the anchor's fill, which is the series colour or the stored series
                    // fill.
                    line.LineForeColor = beginShape.FillForeColor;
                    line.LineTransparency = 0.6f;
                    line.Name = "POWER_USER_SANKEY_CHART_CONNECTOR_SHAPE";
                    // Copies the row series data, so the connector is tied to the same series Id
                    // as its anchor.
                    line.AlternativeText = beginShape.AlternativeText;
                    shapes.Add(line);
                    line.Select(false);
                }
            }
        }

        /// <summary>
        /// Adds the chart title above the boxes. It shows the configured title and the chart total,
        /// spanning from the chart's left edge to the right edge of the category boxes.
        /// </summary>
        private void CreateTotalShape(
            SankeyChartSettings sankeyChartSettings,
            Worksheet chartWorksheet,
            List<IOfficeShape> shapes,
            PuAddress puAddress)
        {
            // Last throws if no category box exists. Since all category boxes share one left edge,
            // any of them gives the same width.
            var lastMarketSerieShape = shapes.Last(s => s.Name == "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE");   
            // Left + 605 minus Left gives a width of 605 points.
            var width = lastMarketSerieShape.Left + lastMarketSerieShape.Width - sankeyChartSettings.Left;
            // Only the value matters for the title text; the percentage is passed as 0.
            var serie = new PuExcelChartSeries(sankeyChartSettings.ExcelChartTitle, puAddress.GetTotalWeight(), 0);
            var shape = WorksheetManager.Instance.CreateTextBox(
                                        chartWorksheet,
                                        MsoTextOrientation.msoTextOrientationHorizontal,
                                        sankeyChartSettings.Left,
                                        sankeyChartSettings.Top,
                                        width,
                                        15);
            ShapeManager.SetDefaultValues(shape);
            shape.HorizontalAnchor2 = 
                MsoHorizontalAnchor.msoAnchorNone;
            shape.SetHorizontalAlignment(HorizontalAlignment.Left);
            shape.Text = ChartManager.GetTotalShapeText(
                            serie,
                            sankeyChartSettings.ExcelChartsTotalsChartValuesNumberIsChecked,
                            sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                            sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues);
            shape.FontBold = MsoTriState.msoTrue;
            shape.LineVisible = MsoTriState.msoFalse;
            shape.FillVisible = MsoTriState.msoFalse;
            shape.Name = TotalChartShapeName;
            shape.AlternativeText = serie.Serialize();
            // Not added to the shapes list, but selected, so it still ends up in the group.
            shape.Select(false);
        }

        /// <summary>
        /// Puts a white rectangle behind the chart. Its bounds come from
        /// GetBackgroundShapeDimension, and it is selected so it is grouped with the rest.
        /// </summary>
        private void CreateBackgroundShape(Worksheet chartWorksheet)
        {
            var backgroundShapeDimension = GetBackgroundShapeDimension();
            var background = WorksheetManager.Instance.CreateOfficeShape(
                chartWorksheet,
                MsoAutoShapeType.msoShapeRectangle,
                backgroundShapeDimension.Left,
                backgroundShapeDimension.Top,
                backgroundShapeDimension.Width,
                backgroundShapeDimension.Height);
            ShapeManager.SetDefaultValues(background);
            background.FillForeColor = ColorHelper.WhiteColor;
            background.LineVisible = MsoTriState.msoFalse;
            background.ZOrder(MsoZOrderCmd.msoSendToBack);
            background.Select(false);
        }

        #endregion

        #region Refresh Charts
        /// <summary>
        /// Redraws every stored Sankey chart with screen updating frozen, releasing the freeze even
        /// on failure.
        /// </summary>
        public void RefreshCharts(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                RefreshChartsImplementation(serviceProvider, customUiUpdater);
            }
        }

        /// <summary>
        /// Rebuilds each stored chart from its own settings and replaces the old group when the
        /// rebuild succeeds. The sheet that was active at the start is activated again in the
        /// finally block.
        /// </summary>
        private void RefreshChartsImplementation(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            // Creating charts activates their sheets, so the starting sheet is remembered and
            // restored in finally.
            var initialSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                // Only the chart whose group was selected at the start refreshes the task pane.
                // When nothing is selected the id stays 0.
                var firstSelectedShape = WorksheetManager.Instance.GetFirstSelectedExcelShape();
                var firstSelectedChartShapeId = 0;
                if (firstSelectedShape != null!)
                {
                    firstSelectedChartShapeId = firstSelectedShape.Id;
                }

                var historicalChartShapes =
                    WorkbookManager.Instance.GetShapesWithAlternativeText(ChartShapeName);
                // Walks the list from the end, deleting each old group once its replacement is
                // drawn.
                for (var i = historicalChartShapes.Count - 1; i >= 0; i--)
                {
                    var historicalChartShape = historicalChartShapes[i];
                    // Each rebuild groups the current selection, so the selection is cleared
                    // before every chart.
                    WorksheetManager.Instance.UnSelectShapes();
                    var historicalChartRange = GetHistoricalRange<ChartShapeGroup>(historicalChartShape, out var historicalSheetName);
                    // A group whose stored range cannot be resolved is left untouched.
                    if (historicalChartRange == null!)
                    {
                        continue;
                    }
                    // Settings are read back from the old group: colours, fonts, number formats,
                    // totals and a position 7 points right of and below it.
                    var sankeyChartSettings = GetChartSettings(historicalChartShape, customUiUpdater);
                    sankeyChartSettings.ShouldRefreshPane = historicalChartShape.Id == firstSelectedChartShapeId;
                    // The replacement is drawn on the sheet that holds the old group.
                    var screenSheetName = (historicalChartShape.Parent as Worksheet)?.Name;
                    // The old group is deleted only after a successful rebuild, so a failed one
                    // leaves the original chart in place.
                    if (CreateChart(sankeyChartSettings, historicalSheetName, screenSheetName!, historicalChartRange, serviceProvider))
                    {
                        historicalChartShape.Delete();
                    }
                }
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(initialSheetName).Activate();
            }
        }
        #endregion

        #region PopulateModel

        /// <summary>
        /// Reads the editing settings back from a grouped Sankey chart. A null shape or one with
        /// another name is logged and yields default settings. Otherwise the range, series and
        /// chart options are filled in and the group is kept on the settings.
        /// </summary>
        public SankeyChartSettings Initialize(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            var sankeyChartSettings = new SankeyChartSettings();
            if (shape == null!)
            {
                LogHelper.Warning("Could not edit the sankey chart, the selected shape is null.");
                return sankeyChartSettings;
            }
            if (shape.Name != ChartShapeName)
            {
                LogHelper.Warning("Could not edit the sankey chart with the shape " + shape.Name + ".");
                return sankeyChartSettings;
            }
            // The group's alternative text holds the version and range name written at creation.
            var shapeVersion =
                            shape.AlternativeText.Deserialize<ChartShapeGroup>();
            // When Helper.IsNewVersion reports the stored version as newer, the user is warned
            // that some options are unavailable, and clicking the notice opens the license view.
            if (Helper.IsNewVersion(shapeVersion.Version))
            {
                NotificationManager.AddNotification(
                        new LeftPositionNotification(
                            Translations.NOTIFICATION_TEXT_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER,
                            Translations.NOTIFICATION_TITLE_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER,
                            NotificationType.Warning,
                            delegate
                            {
                                ZaltaVan.Model.Notifications.OfficeActions.OpenAboutYourLicenseView(customUiUpdater);
                            },
                            TaskPaneEnum.ExcelSankeyChart));
            }
            var inputRange = ExcelChartHelper.GetRange(shapeVersion.RangeName, out var sheetName);
            // Quotes the sheet name, so sheet "Data" and address $A$1:$C$4 give 'Data'!$A$1:$C$4.
            sankeyChartSettings.RangeAddress = "'" + sheetName + "'!" + inputRange.Address;
            InitializeSeries(sankeyChartSettings, shape);
            InitializeChart(sankeyChartSettings, shape);

            sankeyChartSettings.Shape = shape;

            return sankeyChartSettings;
        }

        /// <summary>
        /// Builds one view model per series box in the group, in group order, and selects the
        /// first. Each view model's fill comes from its box and its label colour from a matching
        /// value label.
        /// </summary>
        private void InitializeSeries(SankeyChartSettings sankeyChartSettings, IOfficeShape shape)
        {
            var excelSeriesVms = new List<PuExcelSeriesViewModel>();
            foreach (var subShape in shape.GroupItemsOfficeShape)
            {
                if (IsImmutableShape(subShape) || subShape.Name
                                               is not "POWER_USER_SANKEY_CHART_SERIE_SHAPE")
                {
                    continue;
                }
                var serializedAlternativeText = subShape.AlternativeText;
                var serie = new PuExcelSeriesViewModel
                {
                    ExcelChartSeries = serializedAlternativeText.Deserialize<PuExcelChartSeries>()
                };
                // The name is taken from the box through GetMarketName and overrides the name in
                // the serialized series.
                serie.ExcelChartSeries.Name = ChartManager.GetMarketName(subShape);
                serie.FillColor = GetSeriesFillColor(shape, serie);
                serie.LabelColor = GetSeriesLabelColor(shape, serie);
                excelSeriesVms.Add(serie);
            }

            // With at least one series, the first becomes current and its fill and label colours
            // seed the editor's two colour fields.
            if (excelSeriesVms.Count > 0)
            {
                sankeyChartSettings.CurrentSeriesIndex = 0;
                sankeyChartSettings.NewHexaColor = excelSeriesVms[0].FillColor.PuColor.HexaColor;
                sankeyChartSettings.NewHexaColor2 = excelSeriesVms[0].LabelColor.PuColor.HexaColor;
            }

            sankeyChartSettings.Series = excelSeriesVms;
        }

        /// <summary>
        /// Like Initialize, but prepares settings for a redraw: no creation notice, a position
        /// offset 7 points from the group, and per-series settings keyed by name. A group at Left
        /// 100 and Top 50 is redrawn from 107 and 57.
        /// </summary>
        public SankeyChartSettings GetChartSettings(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            var screenSettings = Initialize(shape, customUiUpdater);
            screenSettings.Creating = false;
            screenSettings.Left = shape.Left + 2f + 5f;
            screenSettings.Top = shape.Top + 2f + 5f;
            // CreateSeriesShapes and CreateMarketShapes look these up by series name, so the
            // redrawn chart keeps the current colours and fonts.
            screenSettings.SeriesSettings = GetSeriesSettings(screenSettings);

            return screenSettings;
        }

        /// <summary>
        /// Gathers the font style and colours of one series from its value labels on both sides of
        /// the chart.
        /// </summary>
        public override PuSeriesSettings? GetSeriesInfos(ChartSettings chartSettings, int selectedIndex)
        {
            // Returns null for an index outside the series list.
            if (chartSettings.Series.Count <= selectedIndex || selectedIndex < 0)
            {
                return null;
            }

            var currentSerie = chartSettings.Series[selectedIndex];
            var markerFillColor = currentSerie.FillColor.PuColor;
            var markerLabelColor = currentSerie.LabelColor.PuColor;
            var isBold = false;
            var isItalic = false;
            // Stays 12 when no label matches the series.
            var shapeFontSize = 12f;
            foreach (var shape in chartSettings.Shape.GroupItemsOfficeShape)
            {
                if (IsImmutableShape(shape))
                {
                    continue;
                }
                var shapeName = shape.Name;
                if (shapeName is not ("POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE" or "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE"))
                {
                    continue;
                }
                var serializedAlternativeText = shape.AlternativeText;
                var serie = new PuExcelSeriesViewModel
                {
                    ExcelChartSeries = serializedAlternativeText.Deserialize<PuExcelChartSeries>()
                };
                // Labels are matched by series Id. Category-side labels carry the row series Id,
                // so they count too.
                if (serie.ExcelChartSeries.Id != currentSerie.ExcelChartSeries.Id)
                {
                    continue;
                }

                // A single bold label makes the series report bold; italic below works the same
                // way.
                if (shape.FontBold == MsoTriState.msoTrue)
                {
                    isBold = true;
                }

                if (shape.FontItalic == MsoTriState.msoTrue)
                {
                    isItalic = true;
                }

                // Each matching label overwrites the size, so the last match in group order
                // decides.
                shapeFontSize = shape.FontSize;
            }

            return new PuSeriesSettings
            {
                Name = currentSerie.ExcelChartSeries.Name,
                IsBold = isBold,
                IsItalic = isItalic,
                LabelSize = shapeFontSize,
                FillColor = markerFillColor,
                LabelColor = markerLabelColor
            };
        }

        /// <summary>
        /// Returns the fill of the series box whose stored Id matches, or white when none does.
        /// </summary>
        private static PuColorViewModel GetSeriesFillColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (var subChartShape in shape.GroupItemsOfficeShape)
            {
                if (IsImmutableShape(subChartShape) ||
                   subChartShape.Name is not "POWER_USER_SANKEY_CHART_SERIE_SHAPE")
                {
                    continue;
                }
                var altText = subChartShape.AlternativeText;
                var currentSerie = new PuExcelSeriesViewModel
                {
                    ExcelChartSeries = altText.Deserialize<PuExcelChartSeries>()
                };
                if (excelSeriesVm.ExcelChartSeries.Id == currentSerie.ExcelChartSeries.Id)
                {
                    return new PuColorViewModel(subChartShape.FillForeColor);
                }
            }

            return new PuColorViewModel(ColorHelper.WhiteColor);
        }

        /// <summary>
        /// Returns the text colour of the first value label with a matching Id, or black when none
        /// does.
        /// </summary>
        private static PuColorViewModel GetSeriesLabelColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (var subShape in shape.GroupItemsOfficeShape)
            {
                if (IsImmutableShape(subShape) ||
                   subShape.Name is not
                   (
                   "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE" or
                   "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE"
                   ))
                {
                    continue;
                }

                var altText = subShape.AlternativeText;
                var serie = new PuExcelSeriesViewModel
                {
                    ExcelChartSeries = altText.Deserialize<PuExcelChartSeries>()
                };

                if (excelSeriesVm.ExcelChartSeries.Id == serie.ExcelChartSeries.Id)
                {
                    return new PuColorViewModel(subShape.FontFillForeColor);
                }
            }

            return new PuColorViewModel(ColorHelper.BlackColor);
        }

        /// <summary>
        /// Number formats are read before totals because InitializeTotals compares box text against
        /// values formatted with the decimals and separator found here.
        /// </summary>
        private void InitializeChart(SankeyChartSettings sankeyChartSettings, IOfficeShape shape)
        {
            InitializeTitle(sankeyChartSettings, shape);
            InitializeBorders(sankeyChartSettings, shape);
            InitializeNumberFormats(sankeyChartSettings, shape);
            InitializeTotals(sankeyChartSettings, shape);
        }

        /// <summary>
        /// Raises the value and percentage decimal settings to the most decimals found in any
        /// label's text. The thousands-separator setting is also checked on every part except
        /// anchors and bars.
        /// </summary>
        private void InitializeNumberFormats(SankeyChartSettings sankeyChartSettings, IOfficeShape shape)
        {
            foreach (var currentShape in shape.GroupItemsOfficeShape)
            {
                if (IsImmutableShape(currentShape))
                {
                    continue;
                }

                // Runs before the name filter, so every remaining part, not just the labels, is
                // checked for the separator.
                TryInitializeThousandsSeparator(sankeyChartSettings, currentShape);

                var shapeName = currentShape.Name;
                if (shapeName is not
                (
                "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE" or
                "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE"
                ))
                {
                    continue;
                }

                var shapeText = currentShape.Text;
                var value = ChartManager.GetDataLabelValue(shapeText);
                var percentage = ChartManager.GetDataLabelPercentage(shapeText);
                var valuesDecimalsCount = Helper.GetDecimalsCount(value);
                var percentageDecimalsCount = Helper.GetDecimalsCount(percentage);
                // Only raises, never lowers, and caps at 9. A label value with 3 decimals raises a
                // setting of 2 to 3, while one with 12 decimals sets it to 9.
                if (valuesDecimalsCount > sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues)
                {
                    sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues = valuesDecimalsCount > MAX_DECIMALS ? MAX_DECIMALS : valuesDecimalsCount;
                }

                if (percentageDecimalsCount > sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)
                {
                    sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = percentageDecimalsCount > MAX_DECIMALS ? MAX_DECIMALS : percentageDecimalsCount;
                }
            }
        }

        /// <summary>
        /// Sets the totals checkboxes by inspecting each box and label. For boxes, it compares
        /// their text with the stored value and percentage formatted under the current settings.
        /// </summary>
        private void InitializeTotals(SankeyChartSettings sankeyChartSettings, IOfficeShape shape)
        {
            foreach (var subShape in shape.GroupItemsOfficeShape)
            {
                if (IsImmutableShape(subShape))
                    continue;
                var serializedAlternativeText = subShape.AlternativeText;
                var shapeText = string.Empty;
                // Parts without text are read as an empty string. A series or category box with no
                // text therefore falls into the first two cases.
                if (subShape.HasText())
                {
                    shapeText = subShape.Text;
                }

                // Runs for every non-anchor part before the name switch.
                TryInitializeChartValuesNumber(sankeyChartSettings, subShape);

                switch (subShape.Name)
                {
                    // These guarded cases must come before the plain ones. A box whose text has no
                    // line break is read as showing neither value nor percentage, so both flags go
                    // off.
                    case "POWER_USER_SANKEY_CHART_SERIE_SHAPE"
                        when !shapeText.Contains("\n"):
                        sankeyChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = false;
                        sankeyChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = false;
                        break;
                    case "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE"
                        when !shapeText.Contains("\n"):
                        sankeyChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = false;
                        sankeyChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = false;
                        break;
                    // Formats the stored value and percentage the same way the text was produced;
                    // finding each string in the text turns its flag on. Each series box
                    // overwrites the flags, so the last one decides.
                    case "POWER_USER_SANKEY_CHART_SERIE_SHAPE":
                        {
                            var serie = serializedAlternativeText.Deserialize<PuExcelChartSeries>();
                            var formatedValue = ChartManager.GetWeightValue(serie, sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                            sankeyChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = shapeText.Contains(formatedValue);
                            var formatedPercentage = ChartManager.GetPercentageValue(serie, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                            sankeyChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = shapeText.Contains(formatedPercentage);
                            break;
                        }
                    case "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE":
                        {
                            var serie = serializedAlternativeText.Deserialize<PuExcelChartSeries>();
                            var formatedValue = ChartManager.GetWeightValue(serie, sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                            sankeyChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = shapeText.Contains(formatedValue);
                            var formatedPercentage = ChartManager.GetPercentageValue(serie, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                            sankeyChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = shapeText.Contains(formatedPercentage);
                            break;
                        }
                    // Each label overwrites both label flags, so the last label in group order
                    // sets them.
                    case
                    "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE" or
                    "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                        sankeyChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked = ChartManager.HasDataLabelValue(shapeText);
                        sankeyChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked = ChartManager.HasDataLabelPercentage(shapeText);
                        break;
                }
            }
        }
        #endregion
        /// <summary>
        /// Reports the connector anchors and category bars. These carry no readable label or
        /// editable style, so every reader of an existing group skips them. StartsWith lets the
        /// names with a row and column suffix match.
        /// </summary>
        internal static bool IsImmutableShape(IOfficeShape shape)
        {
            var shapeName = shape.Name;
            if (shapeName.StartsWith("POWER_USER_SANKEY_CHART_CONNECTED_SUB_SERIE_SHAPE"))
            {
                return true;
            }
            if (shapeName.StartsWith("POWER_USER_SANKEY_CHART_CONNECTED_SUB_CATEGORY_SHAPE"))
            {
                return true;
            }
            if (shapeName.StartsWith("POWER_USER_SANKEY_CHART_CATEGORY_LINE_SHAPE"))
            {
                return true;
            }

            return false;
        }
    }
}
