/*
 * Draws an Excel waterfall chart out of plain worksheet shapes and reads those shapes back into
 * settings so the chart can be edited or rebuilt. CreateChartImplementation walks the data range
 * column by column and stacks one rectangle per cell. Each rectangle gets a value label, and the
 * method adds connector lines, category labels, an axis, a legend, a title box and a background,
 * then groups every selected shape. Each shape's AlternativeText and Name carry the serialized
 * series, category or range data that Initialize and its helpers later match by name and Id to
 * rebuild a WaterfallChartSettings. RefreshCharts uses this round trip to redraw each chart in
 * place. DataHeightMax, DataHeightMin and _maxSeriesWidth are static, so the drawing steps share
 * them and must run in the order CreateChartImplementation calls them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Charts.Waterfall;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Serialization.Charts;
using PuCategory = ZaltaVan.Model.Serialization.Charts.PuCategory;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Charts;
using ZaltaVan.Model.TaskPane;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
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
using ZalbeVik.Model.Extensions;

/// <summary>
/// The Excel Waterfall chart.
/// The Waterfall chart displays running total as values are added or subtracted.
/// It is useful for understanding the cumulative effect of sequentially introduced positive or negative values.
/// For more information go here <a>https://support.office.com/en-ie/article/Waterfall-charts-2dfc73ff-7193-4443-86e1-1473fc966e7f</a>
/// </summary>
using PuSeries = ZaltaVan.Model.Serialization.Charts.PuSeries;

namespace ZalbeVik.Model.Waterfall
{
    /// <summary>
    /// A class that implements the <see cref="ChartManagerExcel" /> class.
    /// </summary>
    /// <seealso cref="ChartManagerExcel" />
    internal class WaterfallManagerExcel : ChartManagerExcel
    {
        /// <summary>
        /// The lock.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// The unique class instance.
        /// </summary>
        private static volatile WaterfallManagerExcel _instance;

        /// <summary>
        /// Height in points of the value label inside each bar and of the category total label
        /// above each stack; the vertical offsets of the baseline and the legend also use it.
        /// </summary>
        private const float CATEGORY_LABEL_HEIGHT = 10;

        /// <summary>
        /// Gap in points between the top of a stack and the category total label placed above it.
        /// </summary>
        private const float CATEGORY_LABEL_MARGIN = 5;

        /// <summary>
        /// Works out to 15 points; used as the starting height of the category name label under
        /// each column.
        /// </summary>
        private const float CATEGORY_HEIGHT = CATEGORY_LABEL_HEIGHT + CATEGORY_LABEL_MARGIN;

        /// <summary>
        /// Works out to 20 points: the horizontal gap between the axis end and the legend, and how
        /// far CreateChart(serviceProvider) moves the chart below the selected range.
        /// </summary>
        private const float DEFAULT_LEGEND_MARGIN = CATEGORY_HEIGHT + 5;

        /// <summary>
        /// Side in points of each legend colour square; legend rows are spaced by this plus 2, so
        /// 17 points apart.
        /// </summary>
        private const float SERIES_COLOR_WIDTH = 15;

        /// <summary>
        /// Widest legend text seen so far; it is only ever raised, never lowered, and
        /// CreateTotalShape adds it to the title box width.
        /// </summary>
        private static float _maxSeriesWidth;

        private const int DATA_LABEL_LINE_WEIGHT_MARGIN = 1;

        /// <summary>
        /// Upper bound applied when InitializeNumberFormats reads decimal counts back from data
        /// label text.
        /// </summary>
        private const int MAX_DECIMALS = 9;

        /// <summary>
        /// Because this is true, positive columns draw their rows from the last row up to the
        /// first, negative columns from the first row down, and IsExtremity treats those
        /// first-drawn rows as the ones touching the previous column.
        /// </summary>
        private static readonly bool FromFirstSeriesToLast = true;

        /// <summary>
        /// Private constructor, to avoid another instance of this class.
        /// This is in accordance of the singleton design pattern.
        /// </summary>
        private WaterfallManagerExcel()
        {
        }

        /// <summary>
        /// Gets the unique class instance.
        /// This is in accordance of the singleton design pattern.
        /// </summary>
        /// <value>The unique class instance.</value>
        public static WaterfallManagerExcel Instance
        {
            // Double-checked locking: the volatile field lets readers skip the lock once the
            // instance exists.
            get
            {
                // Fast path without locking after the first creation.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        // Checked again inside the lock, because another thread may have created
                        // the instance while this one waited.
                        if (_instance == null)
                        {
                            _instance = new WaterfallManagerExcel();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// The task pane title.
        /// </summary>
        // ReSharper disable once UnusedMember.Global
        public static string TaskPaneTitle => Translations.WATERFALL_CHART;

        /// <summary>
        /// Gets the type of the chart.
        /// </summary>
        /// <value>The type of the chart.</value>
        public override ChartType ChartType => ChartType.Waterfall;

        /// <summary>
        /// Gets the chart task pane enum.
        /// </summary>
        /// <value>The chart task pane enum.</value>
        protected override TaskPaneEnum ChartTaskPaneEnum => TaskPaneEnum.ExcelWaterfallChart;

        /// <summary>
        /// Gets the name of the chart shape.
        /// </summary>
        /// <value>The name of the chart shape.</value>
        public override string ChartShapeName => "POWER_USER_WATER_FALL_CHART";

        /// <summary>
        /// Gets the name of the chart total shape.
        /// </summary>
        /// <value>The name of the chart total shape.</value>
        public override string TotalChartShapeName => "POWER_USER_WATER_FALL_CHART_TOTAL_SHAPE";

        /// <summary>
        /// Determines whether this instance is border shape.
        /// </summary>
        /// <param name="shapeName">Name of the shape.</param>
        /// <returns><c>true</c> if this instance is border shape; otherwise, <c>false</c>.</returns>
        public override bool IsBorderShape(string shapeName)
        {
            // Only the legend colour squares and the bar rectangles return true; labels, the axis,
            // connectors and the background do not.
            switch (shapeName)
            {
                case "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE":
                case "POWER_USER_WATER_FALL_CHART_DATA_SHAPE":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines if the shape is a data shape.
        /// </summary>
        /// <param name="shapeName">Name of the shape.</param>
        /// <returns><c>true</c> if the shape is a data shape; otherwise, <c>false</c>.</returns>
        protected override bool IsDataShape(string shapeName)
        {
            // Only the bar rectangles count; their labels are handled by IsDataLabelShape.
            switch (shapeName)
            {
                case "POWER_USER_WATER_FALL_CHART_DATA_SHAPE":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines if the shape is a data label shape.
        /// </summary>
        /// <param name="shapeName">Name of the shape.</param>
        /// <returns><c>true</c> if the shape is a data label shape; otherwise, <c>false</c>.</returns>
        protected override bool IsDataLabelShape(string shapeName)
        {
            // Both the value label inside each bar and the category total label above each stack
            // count as data labels.
            switch (shapeName)
            {
                case "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE":
                case "POWER_USER_WATER_FALL_CHART_CATEGORY_LABEL_SHAPE":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines if the shape is a series shape.
        /// </summary>
        /// <param name="shapeName">Name of the shape.</param>
        /// <returns><c>true</c> if the shape is a series shape; otherwise, <c>false</c>.</returns>
        // ReSharper disable once UnusedParameter.Local
        protected override bool IsSeriesShape(string shapeName)
        {
            // No shape of this chart is classed as a series shape; the legend shapes are
            // recognised through IsLegendShape instead.
            return false;
        }

        /// <summary>
        /// Determines if the shape is a category shape.
        /// </summary>
        /// <param name="shapeName">Name of the shape.</param>
        /// <returns><c>true</c> if the shape is a category shape; otherwise, <c>false</c>.</returns>
        protected override bool IsCategoryShape(string shapeName)
        {
            // Matches the category name label drawn under each column.
            switch (shapeName)
            {
                case "POWER_USER_WATER_FALL_CHART_CATEGORY_SHAPE":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines if the shape is a legend shape.
        /// </summary>
        /// <param name="shapeName">Name of the shape.</param>
        /// <returns><c>true</c> if the shape is a legend shape; otherwise, <c>false</c>.</returns>
        protected override bool IsLegendShape(string shapeName)
        {
            // The legend is made of a colour square and a text shape per series, and both match
            // here.
            switch (shapeName)
            {
                case "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE":
                case "POWER_USER_WATER_FALL_CHART_SERIE_SHAPE":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Points reserved above the baseline, set in CreateChartImplementation from the largest
        /// positive running total.
        /// </summary>
        private static float DataHeightMax { get; set; }

        /// <summary>
        /// Points reserved below the baseline, set from the most negative running total.
        /// </summary>
        private static float DataHeightMin { get; set; }

        /// <summary>
        /// Plot width is three times the full plot height, e.g. DataHeightMax 200 and DataHeightMin
        /// 100 give 900 points; it is read again by CreateTotalShape, so it reflects the last chart
        /// built.
        /// </summary>
        private static float DataWidthMax => (DataHeightMax + DataHeightMin) * 3;

        /// <summary>
        /// Creates the chart.
        /// </summary>
        /// <param name="serviceProvider">The service provider</param>
        public override void CreateChart(IPuServiceProvider serviceProvider)
        {
            // A null range means the user cancelled the selection, so no chart is created.
            var puRange = WorksheetManager.Instance.SelectRange(ChartManager.SelectDataSourcePrompt, RangeSelectionTitle);
            if (puRange == null)
            {
                return;
            }

            // The new chart sits 40 points to the right of the selected range and
            // DEFAULT_LEGEND_MARGIN (20 points) below its top.
            var waterfallChartSettings = new WaterfallChartSettings
            {
                Creating = true,
                ShouldRefreshPane = true,
                Left = puRange.Left + puRange.Width + 40,
                Top = puRange.Top + DEFAULT_LEGEND_MARGIN
            };
            // The chart goes on the sheet that is active now, which may differ from the sheet
            // holding the data.
            var chartSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            // The chart sheet name and the range's own sheet name are passed separately so the
            // data can live on another sheet.
            CreateChart(waterfallChartSettings, puRange.SheetName, chartSheetName, puRange, serviceProvider);
        }

        /// <summary>
        /// Creates the chart, with the options from the <paramref name="excelChartSettings" />.
        /// </summary>
        /// <typeparam name="T">A concrete <see cref="ChartSettings" /></typeparam>
        /// <param name="puAddressData">The data range.</param>
        /// <param name="dataSheetName">Name of the data sheet.</param>
        /// <param name="chartSheetName">Name of the chart sheet.</param>
        /// <param name="excelChartSettings">The excel chart settings.</param>
        /// <returns><c>true</c>if the chart has been created; otherwise, <c>false</c>.</returns>
        protected override bool CreateChart<T>(PuAddress puAddressData, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            // The freezer is disposed when the implementation returns or throws, so the freeze
            // scope always closes.
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                return CreateChartImplementation(puAddressData, dataSheetName, chartSheetName, excelChartSettings);
            }
        }

        /// <summary>
        /// Determines whether the data area in the <paramref name="puAddressData" /> is a valid one.
        /// </summary>
        /// <param name="puAddressData">The data range.</param>
        /// <returns><c>true</c> if the data area in <paramref name="puAddressData" /> is a valid one; otherwise, <c>false</c>.</returns>
        protected override bool IsChartDataAreaValid(PuAddress puAddressData)
        {
            // The sign check runs before the size check; when it fails, a warning naming this
            // chart is shown and nothing is drawn.
            if (!puAddressData.HasAllMarketsTheSameNumberSign())
            {
                NotificationManager.AddNotification(new LeftPositionNotification(string.Format(Translations.NOTIFICATION_TEXT_COLUMN_IN_A_X_CHART_SHOULD_ONLY_CONTAIN_POSITIVE_OR_NEGATIVE_VALUES, ChartName), Translations.NOTIFICATION_TITLE_COLUMN_IN_A_X_CHART_SHOULD_ONLY_CONTAIN_POSITIVE_OR_NEGATIVE_VALUES, NotificationType.Warning));
                return false;
            }

            // An area with no columns or no rows is rejected with a separate warning.
            if (puAddressData.Columns <= 0 || puAddressData.Rows <= 0)
            {
                NotificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_THE_DATA_AREA_IS_NOT_VALID, Translations.NOTIFICATION_TITLE_THE_DATA_AREA_IS_NOT_VALID, NotificationType.Warning));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates the chart implementation.
        /// </summary>
        /// <typeparam name="T">A concrete <see cref="ChartSettings" /></typeparam>
        /// <param name="puAddressData">The data range.</param>
        /// <param name="dataSheetName">Name of the data sheet.</param>
        /// <param name="chartSheetName">Name of the chart sheet.</param>
        /// <param name="excelChartSettings">The excel chart settings.</param>
        /// <returns><c>true</c> if the chart is created, <c>false</c> otherwise.</returns>
        // ReSharper disable once UnusedParameter.Local
        private bool CreateChartImplementation<T>(PuAddress puAddressData, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            // Any settings object that is not a WaterfallChartSettings is logged and rejected
            // before any shape is touched.
            var objExcelChartSettings = excelChartSettings as WaterfallChartSettings;
            if (objExcelChartSettings == null)
            {
                LogHelper.Warning($"An error occurred while creating the {ChartName} chart");
                return false;
            }

            // Every shape below is added to the selection with Select(false), and the group is
            // built from GetSelectedShapes, so anything already selected would be grouped into the
            // chart.
            WorksheetManager.Instance.UnSelectShapes();

            // The bars start 15 points below the settings top, leaving room for the 15-point title
            // box that CreateTotalShape puts at that top.
            var chartDataStartLeft = objExcelChartSettings.Left;
            var chartDataStartTop = objExcelChartSettings.Top + 15;

            // Either sheet missing ends the build with false and draws nothing.
            var chartSheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(chartSheetName);
            if (chartSheet == null)
            {
                return false;
            }

            var dataSheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(dataSheetName);
            if (dataSheet == null)
            {
                return false;
            }

            // Recalculation runs before any cell is read, so formula cells give current values.
            ConstantsExcel.Instance.Application.ScreenUpdating = false;
            ConstantsExcel.Instance.Application.Calculate();

            // Grand total of the area, used later as the denominator of each data label's
            // percentage.
            var totalWeight = puAddressData.GetTotalWeight();
            if (!IsDataAreaValid(puAddressData))
            {
                return false;
            }

            var series = new List<PuExcelChartSeries>();
            // One series per data row; later code indexes this list by row offset from StartRow.
            FillSeries(dataSheetName, puAddressData, series, true);

            // One category per data column, indexed by column offset; the second call copies the
            // IsTotal flags saved in the settings onto them by name.
            var marketSeries = new List<PuCategory>();
            FillCategories(dataSheetName, puAddressData, marketSeries, true);
            FillCategories(marketSeries, objExcelChartSettings.Categories.Select(p => p.Category).ToList());
            // Running totals from the two helpers: the first is never below 0 and the second never
            // above 0, since both start at 0.
            var dataHeightMaxPositive = GetMaxCurveValue(puAddressData, marketSeries);
            var dataHeightMaxNegative = GetMinCurveValue(puAddressData, marketSeries);
            // The two can only be equal when both are near 0, and then both sides get the default
            // 200 points.
            if(dataHeightMaxPositive.EqualsTo(dataHeightMaxNegative, 0.001f))
            {
                DataHeightMax = 200;
                DataHeightMin = 200;
            }
            else if(Math.Abs(dataHeightMaxPositive) > Math.Abs(dataHeightMaxNegative))
            {
                DataHeightMax = 200;
                // The larger side gets 200 points and the other is scaled to match, e.g. max 300
                // and min -100 give DataHeightMax 200 and DataHeightMin 100 * 200 / 300 ≈ 66.7.
                DataHeightMin = (Math.Abs(dataHeightMaxNegative) * 200) / dataHeightMaxPositive;
            }
            else
            {
                // Mirror case, e.g. max 50 and min -200 give DataHeightMax 50 * 200 / 200 = 50 and
                // DataHeightMin 200.
                DataHeightMax = (Math.Abs(dataHeightMaxPositive) * 200) / Math.Abs(dataHeightMaxNegative);
                DataHeightMin = 200;
            }
            
            // Address of the cell one column left of and one row above the data start, e.g. data
            // at C3 gives B2; the row sums below use it as the Find start cell.
            var firstRangeAddress = $"{ExcelCellAddressHelpers.ColumnIndexToColumnLetter(puAddressData.StartColumn - 1)}{puAddressData.StartRow - 1}";
            var endRow = puAddressData.StartRow + puAddressData.Rows - 1;
            var endColumn = puAddressData.StartColumn + puAddressData.Columns - 1;

            // Y coordinate of the baseline: positive bars grow up from it and negative bars hang
            // down from it.
            var currentDataHeightMaxNegative = chartDataStartTop + DataHeightMax + CATEGORY_LABEL_HEIGHT;

            float maxLabelHeight = 0;
            // The width is split into 2 * Columns + 1 equal slots shared by bars and gaps, e.g. 3
            // columns over 900 points give bars and gaps of about 128.6 points.
            float rangeWidth = DataWidthMax / (puAddressData.Columns + 1 + puAddressData.Columns + 1 - 1);
            var rangeMargin = rangeWidth;

            var rows = new double[endRow + 1];
            var columns = new double[endColumn + 1];
            var lastRows = new int[endColumn + 1];

            for (var i = puAddressData.StartRow; i <= endRow; i++)
            {
                // A "*" search by columns in the xlPrevious direction returns the last used column
                // on the sheet, and each row is summed from the data start column up to it.
                var lastColumnOfRow = dataSheet.Cells.Find("*", dataSheet.Range[firstRangeAddress], Type.Missing, Type.Missing, XlSearchOrder.xlByColumns, XlSearchDirection.xlPrevious, Type.Missing, Type.Missing, Type.Missing).Column;
                rows[i] = ConstantsExcel.Instance.Application.WorksheetFunction.Sum(ConstantsExcel.Instance.Application.GetRange($"{ExcelCellAddressHelpers.ColumnIndexToColumnLetter(puAddressData.StartColumn)}{i}:{ExcelCellAddressHelpers.ColumnIndexToColumnLetter(lastColumnOfRow)}{i}"));
            }

            for (var i = puAddressData.StartColumn; i <= endColumn; i++)
            {
                columns[i] = ConstantsExcel.Instance.Application.WorksheetFunction.Sum(ConstantsExcel.Instance.Application.GetRange($"{ExcelCellAddressHelpers.ColumnIndexToColumnLetter(i)}{puAddressData.StartRow}:{ExcelCellAddressHelpers.ColumnIndexToColumnLetter(i)}{endColumn}"));
                // End(xlUp) from the sheet's last row yields the last non-empty row of column i.
                lastRows[i] = ((Range)dataSheet.Cells[ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Rows.Count, i]).End[XlDirection.xlUp].Row;
            }

            // Bar rectangles keyed "row-column"; GetShape reads them back with the same key
            // format.
            var puShapes = new Dictionary<string, IOfficeShape>();

            // State carried from column to column: previousForm positions the next column,
            // previousShapes is the stack of the last non-total column and currentShapes that of
            // the last total column.
            IOfficeShape previousForm = null;
            var previousShapes = new List<IOfficeShape>();
            var currentShapes = new List<IOfficeShape>();
            var previousIsPositive = true;

            var previousIsTotal = false;
            // columnWeight is the running total after the current column;
            // columnWeightFromBeginning holds the total before it and is used when drawing the
            // connector out of a total column.
            var columnWeightFromBeginning = 0.0;
            var columnWeight = 0.0;
            // firstShape, cell1 and lastShape fix the two ends and the height of the axis line
            // drawn after the loop.
            IOfficeShape firstShape = null;
            PuCell cell1 = null;
            IOfficeShape lastShape = null;
            // Cell values are read from this worksheet, which is the data sheet looked up again by
            // name.
            var fewRowsData = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(dataSheetName);

            for (var columnIndex = puAddressData.StartColumn; columnIndex <= endColumn; columnIndex++)
            {
                // Categories are indexed by offset from StartColumn, so the category list must
                // have one entry per column.
                var marketSerie = marketSeries[columnIndex - puAddressData.StartColumn];
                var category = objExcelChartSettings.Categories.FirstOrDefault(c => c.Category.Name == marketSerie.Name);
                // A column is drawn as a total only when the settings mark it so and a non-total
                // stack already exists; a first column marked total is drawn as an ordinary
                // column.
                var currentIsTotal = category != null && category.Category.IsTotal && previousShapes.Count > 0;
                marketSerie.IsTotal = currentIsTotal;

                if (!marketSerie.IsTotal)
                {
                    // Total columns do not add to the running total, so a following column
                    // continues from the last non-total column.
                    columnWeightFromBeginning = columnWeight;
                    columnWeight += puAddressData.GetColumnWeight(columnIndex);
                }

                // The first column starts half a gap in; each later column starts one gap right of
                // the previous column's bars, and a column is skipped if no previous bar was
                // recorded.
                var currentChartSerieStartLeft = chartDataStartLeft + rangeMargin / 2;
                if (columnIndex > puAddressData.StartColumn)
                {
                    if (previousForm == null)
                    {
                        LogHelper.Warning("Previous form should not be null");
                        continue;
                    }

                    currentChartSerieStartLeft = previousForm.Left + previousForm.Width + rangeMargin;
                }

                var currentShapes2 = new List<IOfficeShape>();
                // The column's sign decides both the row visit order and whether bars stack upward
                // or downward.
                var isAllSeriesPositive = puAddressData.IsAllSeriesPositive(columnIndex);
                IOfficeShape dataShape = null;

                for (var rowIndex = puAddressData.StartRow; rowIndex <= endRow; rowIndex++)
                {
                    // True on the last pass of the row loop, i.e. the last bar drawn in this
                    // column, which is where its total label is placed.
                    var isExtremity = rowIndex == endRow; 
                    int currentlyIndex;
                    // Example for rows 3 to 5: a positive column visits rows 5, 4, 3 and a
                    // negative column visits rows 3, 4, 5.
                    if (isAllSeriesPositive)
                    {
                        currentlyIndex = FromFirstSeriesToLast ? (endRow + puAddressData.StartRow - rowIndex) : rowIndex;
                    }
                    else
                    {
                        currentlyIndex = FromFirstSeriesToLast ? rowIndex : (endRow + puAddressData.StartRow - rowIndex);
                    }

                    var cell = new PuCell((Range)fewRowsData.Cells[currentlyIndex, columnIndex], currentlyIndex, columnIndex);

                    var marketSeries2 = series[currentlyIndex - puAddressData.StartRow];

                    // Every bar uses the same points-per-unit scale, e.g. max 300 and min -100
                    // give 266.7 points for 400 units, so a value of 150 becomes 100 points.
                    float height = (DataHeightMax + DataHeightMin) * (float)Math.Abs(cell.Value) / (Math.Abs(dataHeightMaxPositive) + Math.Abs(dataHeightMaxNegative));
                    float shape2Top;
                    // This default places the bar on the baseline; the branches below replace it
                    // whenever there is a previous stack or an earlier bar in this column.
                    if (cell.Value > 0)
                    {
                        shape2Top = currentDataHeightMaxNegative - height;
                    }
                    else
                    {
                        shape2Top = currentDataHeightMaxNegative;
                    }

                    PuSeries puSeries;
                    IOfficeShape dataLabelShape;
                    PuExcelChartSeries puExcelSerieData;
                    PuSeriesSettings puSeriesSettings;
                    if (currentIsTotal)
                    {
                        var start = previousShapes.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2);
                        var end = previousShapes.Aggregate((i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);
                        // The cell's share of the category value sets how much of the
                        // running-total height this series takes. When marketSerie.Value is 0,
                        // the share is 0.
                        var categoryShare = Math.Abs(marketSerie.Value) > 0 ? (float)Math.Abs(cell.Value) / (float)Math.Abs(marketSerie.Value) : 0f;
                        // The total spans from the baseline to the top edge of the previous stack
                        // when it rose, or to its bottom edge when it fell, e.g. top 100 and
                        // baseline 300 with a share of 0.25 give 50 points.
                        if (previousIsPositive)
                        {
                            height = Math.Abs(currentDataHeightMaxNegative - start.Top) * categoryShare;
                        }
                        else
                        {
                            height = Math.Abs(currentDataHeightMaxNegative - (end.Top + end.Height)) * categoryShare;
                        }

                        if (currentShapes2.Count > 0)
                        {
                            shape2Top = currentShapes2.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2).Top - height;
                        }
                        else if (columnWeight >= 0)
                        {
                            // The first bar of a total sits with its bottom on the bottom of the
                            // chart's first bar when the running total is not negative, otherwise
                            // on the bottom of the previous stack; later bars stack above the
                            // highest one.
                            shape2Top = firstShape.Top + firstShape.Height - height;
                        }
                        else
                        {
                            shape2Top = end.Top + end.Height - height;
                        }

                        // Joins the previous stack to this total column; it draws only for the row
                        // that IsExtremity accepts for the sign given by columnWeight > 0.
                        TryCreateConnector(puAddressData, objExcelChartSettings, currentlyIndex, endRow, previousShapes, columnWeight > 0, previousIsPositive, start, end, chartSheet, currentChartSerieStartLeft, previousIsTotal);
                    }
                    else if(IsExtremity(puAddressData, currentlyIndex, isAllSeriesPositive, endRow) && previousShapes.Count > 0)
                    {
                        // The bar touching the previous column starts where that stack ended: its
                        // top edge after a rise, its bottom edge after a fall, extending up for a
                        // positive column and down for a negative one.
                        var start = previousShapes.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2);
                        var end = previousShapes.Aggregate((i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);
                        if (previousIsPositive)
                        {
                            if(isAllSeriesPositive)
                            {
                                // E.g. a previous stack topped at 150 and a 40-point positive bar
                                // give a top of 110.
                                shape2Top = start.Top - height;
                            }
                            else
                            {
                                shape2Top = start.Top;
                            }                            
                        }
                        else
                        {
                            if(isAllSeriesPositive)
                            {
                                shape2Top = end.Top + end.Height - height;
                            }
                            else
                            {
                                shape2Top = end.Top + end.Height;
                            }                            
                        }

                        // After a total column, the connector starts from the total's stack and
                        // takes its direction from the running total before this column, but the
                        // bar still continues from the last non-total stack.
                        if (previousIsTotal)
                        {
                            var start2 = currentShapes.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2);
                            var end2 = currentShapes.Aggregate((i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);
                            TryCreateConnector(puAddressData, objExcelChartSettings, currentlyIndex, endRow, currentShapes, isAllSeriesPositive, columnWeightFromBeginning > 0, start2, end2, chartSheet, currentChartSerieStartLeft, previousIsTotal);
                        }
                        else
                        {
                            TryCreateConnector(puAddressData, objExcelChartSettings, currentlyIndex, endRow, previousShapes, isAllSeriesPositive, previousIsPositive, start, end, chartSheet, currentChartSerieStartLeft, previousIsTotal);
                        }
                    }
                    else if (currentShapes2.Count > 0)
                    {
                        // Later bars in the column stack on the ones already drawn: above the
                        // highest for positive columns, below the lowest for negative ones.
                        if (isAllSeriesPositive)
                        {
                            shape2Top = currentShapes2.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2).Top - height;
                        }
                        else
                        {
                            var shapeTemp = currentShapes2.Aggregate((i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);
                            shape2Top = shapeTemp.Top + shapeTemp.Height;
                        }
                    }

                    // Height is never negative, since the scaled value uses absolute values and
                    // the total case multiplies absolute values.
                    dataShape = WorksheetManager.Instance.CreateOfficeShape(chartSheet, MsoAutoShapeType.msoShapeRectangle, currentChartSerieStartLeft, shape2Top, rangeWidth, Math.Abs(height));
                    // The key uses the visited row, so it matches the cell's real row whatever the
                    // visit order.
                    puShapes[currentlyIndex + "-" + columnIndex] = dataShape;

                    // Select(false) adds the shape to the current selection, which the final
                    // grouping collects.
                    dataShape.Select(false);
                    dataShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                    dataShape.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorCenter;
                    dataShape.LineWeight = 0.25f;
                    SetShapeBorder(objExcelChartSettings, dataShape);
                    dataShape.Name = "POWER_USER_WATER_FALL_CHART_DATA_SHAPE";

                    // The bar carries both its row series and its column category; the edit path
                    // reads them back as Series1 and Category.
                    puSeries = new PuSeries(marketSeries2, marketSerie);
                    dataShape.AlternativeText = puSeries.Serialize();

                    // The 10-point label is centred vertically on the bar (middle minus 5) and
                    // inset by 1 point on each side.
                    dataLabelShape = WorksheetManager.Instance.CreateOfficeShape(chartSheet, MsoAutoShapeType.msoShapeRectangle, dataShape.Left + 1, dataShape.Top + (dataShape.Height / 2f) - 5, dataShape.Width - 2, CATEGORY_LABEL_HEIGHT);
                    dataLabelShape.RemoveMargins();
                    dataLabelShape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                    dataLabelShape.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorCenter;
                    dataLabelShape.LineVisible = MsoTriState.msoFalse;
                    dataLabelShape.Select(false);
                    dataLabelShape.Name = "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE";

                    // The percentage is the cell value over the grand total; the Id is copied from
                    // the row series so the edit path can match labels to legend entries.
                    puExcelSerieData = new PuExcelChartSeries("", cell.Value, cell.Value / totalWeight) { Id = series[currentlyIndex - puAddressData.StartRow].Id };
                    dataLabelShape.Text = ChartManager.GetDataShapeText(puExcelSerieData.Value, objExcelChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked, objExcelChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, 
                                                                        objExcelChartSettings.ExcelChartsNumberFormatsDecimalsValues, puExcelSerieData.Percentage, objExcelChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked,
                                                                        objExcelChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                    puSeries.DataExcelChartSeries = puExcelSerieData;
                    dataLabelShape.AlternativeText = puSeries.Serialize();
                    // Saved per-series styling, looked up by series name, wins; otherwise the
                    // colour comes from the row index and the text is white.
                    if (objExcelChartSettings.SeriesSettings.TryGetValue(marketSeries2.Name, out puSeriesSettings))
                    {
                        dataShape.FillForeColor = puSeriesSettings.FillColor;
                        dataLabelShape.FillForeColor = puSeriesSettings.FillColor;
                        dataLabelShape.FontFillForeColor = puSeriesSettings.LabelColor;
                        dataLabelShape.FontSize = puSeriesSettings.LabelSize;
                        dataLabelShape.FontBold = puSeriesSettings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        dataLabelShape.FontItalic = puSeriesSettings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    }
                    else
                    {
                        dataShape.FillForeColor = GetDefaultColor(puAddressData, currentlyIndex);
                        dataLabelShape.FillForeColor = GetDefaultColor(puAddressData, currentlyIndex);
                        dataLabelShape.FontFillForeColor = ColorHelper.WhiteColor;
                    }

                    // Cells failing the value check still get hidden shapes, so every cell keeps a
                    // "row-column" entry and the stack positions stay consistent.
                    if (!puExcelSerieData.Value.HasValue())
                    {
                        dataShape.Visible = MsoTriState.msoFalse;
                        dataLabelShape.Visible = MsoTriState.msoFalse;
                    }

                    // With FromFirstSeriesToLast true, the axis reference is the first bar drawn
                    // in the first column, which sits on the baseline.
                    if (FromFirstSeriesToLast)
                    {
                        if (columnIndex == puAddressData.StartColumn && rowIndex == puAddressData.StartRow)
                        {
                            if (firstShape == null)
                            {
                                firstShape = dataShape;
                            }

                            if (cell1 == null)
                            {
                                cell1 = cell;
                            }
                        }
                    }
                    else
                    {
                        if (firstShape == null)
                        {
                            firstShape = dataShape;
                        }

                        if (cell1 == null)
                        {
                            cell1 = cell;
                        }
                    }

                    // The first bar drawn in the last column gives the right end of the axis line.
                    if (lastShape == null && columnIndex == endColumn)
                    {
                        lastShape = dataShape;
                    }

                    currentShapes2.Add(dataShape);
                    // After the last bar of a column, its category total label is placed
                    // CATEGORY_LABEL_MARGIN above the highest bar of the stack.
                    if(isExtremity)
                    {
                        var start3 = currentShapes2.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2);
                        var labelTextBottomForm = WorksheetManager.Instance.CreateOfficeShape(chartSheet, MsoAutoShapeType.msoShapeRectangle, start3.Left, start3.Top, start3.Width, CATEGORY_LABEL_HEIGHT);
                        labelTextBottomForm.RemoveMargins();
                        labelTextBottomForm.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
                        labelTextBottomForm.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorCenter;
                        labelTextBottomForm.LineVisible = MsoTriState.msoFalse;
                        labelTextBottomForm.FillForeColor = ColorHelper.WhiteColor;
                        labelTextBottomForm.FontFillForeColor = ColorHelper.BlackColor;
                        labelTextBottomForm.Select(false);
                        labelTextBottomForm.Name = "POWER_USER_WATER_FALL_CHART_CATEGORY_LABEL_SHAPE";
                        labelTextBottomForm.AlternativeText = marketSerie.Serialize();
                        labelTextBottomForm.Text = ChartManager.GetMarketShapeText(marketSerie, false, true, objExcelChartSettings.ExcelChartsNumberFormatsDecimalsValues, false, objExcelChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, objExcelChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                        labelTextBottomForm.Top = start3.Top - (labelTextBottomForm.Height + CATEGORY_LABEL_MARGIN);
                        labelTextBottomForm.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;

                        // With the category value option off, the label stays in the group with
                        // empty text so the edit path still finds it.
                        if (!objExcelChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked)
                        {
                            labelTextBottomForm.Text = "";
                        }

                        // The total label is shown only when more than one series has a value in
                        // this column.
                        var seriesWithValuesForTheColumn = puAddressData.GetSeriesWithValues(columnIndex);
                        labelTextBottomForm.Visible = seriesWithValuesForTheColumn > 1 ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    }
                }

                // The category name label is built only when the column's StartRow bar was
                // recorded; otherwise no label is drawn and the carried state stays unchanged.
                var firstShape1 = GetShape(puShapes, puAddressData.StartRow, columnIndex);
                if (firstShape1 != null)
                {
                    var lastShape1 = currentShapes2.Aggregate((i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);
                    // The name goes 5 points below whichever is lower, the baseline or the
                    // column's lowest bar.
                    var currentChartMarketShapeTop = Math.Max(currentDataHeightMaxNegative, lastShape1.Top + lastShape1.Height);  
                    // The label is one gap wider than the bar and starts half a gap left of it, so
                    // it is centred under the bar.
                    var labelTextForm = WorksheetManager.Instance.CreateOfficeShape(chartSheet, MsoAutoShapeType.msoShapeRectangle, firstShape1.Left - rangeMargin / 2, currentChartMarketShapeTop + 5, rangeWidth + rangeMargin, CATEGORY_HEIGHT);
                    labelTextForm.Select(false);
                    labelTextForm.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorTop;
                    labelTextForm.WordWrap = MsoTriState.msoTrue;
                    labelTextForm.FontFillForeColor = ColorHelper.BlackColor;
                    labelTextForm.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignCenter;
                    labelTextForm.FillVisible = MsoTriState.msoFalse;
                    labelTextForm.LineVisible = MsoTriState.msoFalse;
                    labelTextForm.Text = marketSerie.Name;
                    labelTextForm.Name = "POWER_USER_WATER_FALL_CHART_CATEGORY_SHAPE";
                    labelTextForm.AlternativeText = marketSerie.Serialize();
                    // maxLabelHeight keeps the tallest category label height.
                    if (labelTextForm.Height > maxLabelHeight)
                    {
                        maxLabelHeight = labelTextForm.Height;
                    }

                    // A total column leaves previousShapes and the sign untouched; its stack goes
                    // into currentShapes only, for the connector to the next column.
                    if (!currentIsTotal)
                    {
                        previousShapes = new List<IOfficeShape>();
                        previousShapes.AddRange(currentShapes2);
                        previousIsPositive = isAllSeriesPositive;
                    }
                    else
                    {
                        currentShapes = new List<IOfficeShape>();
                        currentShapes.AddRange(currentShapes2);
                    }
                    previousIsTotal = currentIsTotal;
                    // All bars in a column share Left and Width, so the last one drawn marks the
                    // column's right edge for the next column.
                    previousForm = dataShape;
                }
            }

            // A positive first cell has its bottom on the baseline and a negative or zero one has
            // its top there, so the axis always lies on the baseline.
            float lastItemTop;
            if(cell1.Value > 0)
            {
                lastItemTop = firstShape.Top + firstShape.Height;
            }
            else
            {
                lastItemTop = firstShape.Top;
            }            
            // The axis runs from the left of the first column to the right edge of the last
            // column.
            var countAxisLine = WorksheetManager.Instance.CreateConnector(chartSheet, MsoConnectorType.msoConnectorStraight, firstShape.Left, lastItemTop, lastShape.Left + lastShape.Width, lastItemTop);
            countAxisLine.Select(false);
            countAxisLine.LineVisible = MsoTriState.msoTrue;
            countAxisLine.LineForeColor = ColorHelper.BlackColor;
            countAxisLine.LineWeight = 2;
            countAxisLine.Name = "POWER_USER_WATER_FALL_CHART_AXIS";
            // Sent behind the bars drawn so far.
            countAxisLine.ZOrder(MsoZOrderCmd.msoSendToBack);

            // The legend needs the axis for its left position; the title and background follow and
            // are also added to the selection.
            CreateSeriesShapes(objExcelChartSettings, chartSheet, puAddressData, series, countAxisLine);
            CreateTotalShape(objExcelChartSettings, chartSheet, puAddressData);
            CreateBackgroundShape(objExcelChartSettings, chartSheet);

            // Activating the chart sheet before grouping makes the grouped selection the one on
            // that sheet.
            chartSheet.Activate();
            var groupOfficeShape = WorksheetManager.Instance.GroupShapes(WorksheetManager.Instance.GetSelectedShapes());
            groupOfficeShape.Name = ChartShapeName;
            // The group stores the range name and current version; Initialize and RefreshCharts
            // read them back.
            var chartShapeGroup = new ChartShapeGroup(null, puAddressData.RangeName, VersionManager.CurrentVersion);
            groupOfficeShape.AlternativeText = chartShapeGroup.Serialize();
            // Bars are sent to the back so labels and connectors stay visible on top of them.
            for (var i = groupOfficeShape.GroupItemsOfficeShape.Count; i >= 1; i--)
            {
                var officeShape = groupOfficeShape.GroupItemsOfficeShape[i - 1];
                if (officeShape.Name == "POWER_USER_WATER_FALL_CHART_DATA_SHAPE")
                {
                    officeShape.ZOrder(MsoZOrderCmd.msoSendToBack);
                }
            }

            // The background is resized after grouping to the group bounds plus 7 points on every
            // side, then sent behind everything; Initialize adds the same 7 points back.
            for (var i = groupOfficeShape.GroupItemsOfficeShape.Count; i >= 1; i--)
            {
                var officeShape = groupOfficeShape.GroupItemsOfficeShape[i - 1];
                if (officeShape.Name == "POWER_USER_WATER_FALL_CHART_BACKGROUND_SHAPE")
                {
                    // E.g. a 500-point-wide group gives a 514-point background starting 7 points
                    // further left.
                    officeShape.Width = groupOfficeShape.Width + 2 * 7;
                    officeShape.Height = groupOfficeShape.Height + 2 * 7;
                    officeShape.Left = groupOfficeShape.Left - 2 - 5;
                    officeShape.Top = groupOfficeShape.Top - 2 - 5;
                    officeShape.ZOrder(MsoZOrderCmd.msoSendToBack);
                }
            }

            groupOfficeShape.Select(true);

            // Only a first creation shows this hint; GetChartSettings clears Creating, so
            // refreshes stay silent.
            if (objExcelChartSettings.Creating)
                NotificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_A_WATERFALL_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_WATERFALL_CHART_TO_CUSTOMIZE_IT,
                    Translations.NOTIFICATION_TITLE_A_WATERFALL_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_WATERFALL_CHART_TO_CUSTOMIZE_IT, NotificationType.Information));
            // Each create or refresh adds 1 to this usage counter.
            FeatureUsageHelper.Update("EXCEL.WATERFALL_CHART.CREATE_UPDATE", 1);

            return true;
        }

        private static bool IsExtremity(PuAddress puAddressData, int index, bool isPositive, int rowIndexMax)
        {
            // With the flag true, a negative column's extremity is StartRow and a positive
            // column's is the last row, which are exactly the first rows the drawing loop visits.
            if (FromFirstSeriesToLast)
            {
                if (index == puAddressData.StartRow && !isPositive)
                {
                    return true;
                }

                if (index == rowIndexMax & isPositive)
                {
                    return true;
                }
            }
            else
            {
                if (index == puAddressData.StartRow & isPositive)
                {
                    return true;
                }

                if (index == rowIndexMax && !isPositive)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Tries to create the connector.
        /// If there is no data or if the <paramref name="rowIndex"/> is not at the extremity then the connection won't be created.
        /// </summary>
        /// <param name="puAddressData">The data range.</param>
        /// <param name="waterfallChartSettings">The waterfall chart settings.</param>
        /// <param name="rowIndex">Index of the row.</param>
        /// <param name="rowIndexMax">The row index maximum.</param>
        /// <param name="previousShapes">The previous shapes.</param>
        /// <param name="isPositive">if set to <c>true</c> [is positive].</param>
        /// <param name="previousIsPositive">if set to <c>true</c> [previous is positive].</param>
        /// <param name="previousTopestShape">The previous topest shape.</param>
        /// <param name="previousLowestShape">The previous lowest shape.</param>
        /// <param name="chartWorksheet">The chart worksheet.</param>
        /// <param name="dataShapeLeft">The data shape left.</param>
        /// <param name="previousIsTotal"></param>
        private static void TryCreateConnector(
            PuAddress puAddressData,
            WaterfallChartSettings waterfallChartSettings,
            int rowIndex,
            int rowIndexMax,
            List<IOfficeShape> previousShapes,
            bool isPositive,
            bool previousIsPositive,
            IOfficeShape previousTopestShape,
            IOfficeShape previousLowestShape,
            Worksheet chartWorksheet,
            float dataShapeLeft,
            bool previousIsTotal)
        {
            // Nothing is drawn unless the row is the extremity for the given sign and there is a
            // previous stack to start from.
            if(!IsExtremity(puAddressData, rowIndex, isPositive, rowIndexMax) || previousShapes.Count <= 0)
                return;

            // The line height is the top edge of the highest previous bar after a rise, or the
            // bottom edge of the lowest one after a fall.
            float top;            
            if(previousIsTotal) 
            {
                if (previousIsPositive)
                {
                    top = previousTopestShape.Top;               
                }
                else
                {
                    top = previousLowestShape.Top + previousLowestShape.Height;                    
                }
            }
            else if (previousIsPositive)
            {
                top = previousTopestShape.Top;
            }
            else
            {
                top = previousLowestShape.Top + previousLowestShape.Height;
            }

            // The line starts at the right edge of the previous column and ends at the current
            // column's left edge.
            var previousLeft = previousTopestShape.Left + previousTopestShape.Width;

            CreateConnector(waterfallChartSettings, chartWorksheet, top, previousLeft, dataShapeLeft);
        }

        /// <summary>
        /// Creates the connector.
        /// </summary>
        /// <param name="waterfallChartSettings">The waterfall chart settings.</param>
        /// <param name="chartWorksheet">The chart worksheet.</param>
        /// <param name="top">The top.</param>
        /// <param name="previousLeft">The previous left.</param>
        /// <param name="newLeft">The new left.</param>
        private static void CreateConnector(WaterfallChartSettings waterfallChartSettings, Worksheet chartWorksheet, float top, float previousLeft, float newLeft)
        {
            // The Connectors setting switches the lines off entirely; they are named so
            // InitializeTotals can skip them.
            if (waterfallChartSettings.Connectors)
            {
                var waterFallConnector = WorksheetManager.Instance.CreateConnector(chartWorksheet, MsoConnectorType.msoConnectorStraight, previousLeft, top, newLeft, top);
                waterFallConnector.Select(false);
                waterFallConnector.LineForeColor = ColorHelper.BlackColor;
                waterFallConnector.LineWeight = 0.25f;
                waterFallConnector.LineDashStyle = MsoLineDashStyle.msoLineDash;
                waterFallConnector.Name = "POWER_USER_WATER_FALL_CHART_CONNECTING_LINES";
            }
        }

        /// <summary>
        /// Fills the categories, with the information specified in the <paramref name="settingsCategories" />.
        /// </summary>
        /// <param name="categories">The categories to fill.</param>
        /// <param name="settingsCategories">The categories take the information from.</param>
        private static void FillCategories(List<PuCategory> categories, List<PuCategory> settingsCategories)
        {
            // Each saved category updates only the first loaded category with the same name;
            // loaded categories with no saved match keep their IsTotal value.
            foreach (var previousCategory in settingsCategories)
            {
                foreach (var newCategory in categories)
                {
                    if (previousCategory.Name == newCategory.Name)
                    {
                        newCategory.IsTotal = previousCategory.IsTotal;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Tracks the lowest running total over the columns, starting at 0, so the result is never
        /// positive, e.g. weights 100, -250, 50 give running totals 100, -150, -100 and a result of
        /// -150.
        /// </summary>
        private static float GetMinCurveValue(PuAddress puAddressData, List<PuCategory> marketSeries)
        {
            var endColumn = puAddressData.StartColumn + puAddressData.Columns - 1;
            var dataHeightMax = 0d;
            var currentCurveValue = 0d;

            for (var columnIndex = puAddressData.StartColumn; columnIndex <= endColumn; columnIndex++)
            {
                var marketSerie = marketSeries[columnIndex - puAddressData.StartColumn];
                // Totals are skipped as in the drawing loop, except in the first column, which is
                // always drawn as an ordinary column.
                if (marketSerie.IsTotal && columnIndex != puAddressData.StartColumn)
                {
                    continue;
                }

                currentCurveValue += puAddressData.GetColumnWeight(columnIndex);

                if (currentCurveValue < dataHeightMax)
                {
                    dataHeightMax = currentCurveValue;
                }
            }

            return (float)dataHeightMax;
        }

        /// <summary>
        /// Same walk as GetMinCurveValue but keeps the highest running total, never below 0; the
        /// weights 100, -250, 50 give 100.
        /// </summary>
        private static float GetMaxCurveValue(PuAddress puAddressData, List<PuCategory> marketSeries)
        {
            var endColumn = puAddressData.StartColumn + puAddressData.Columns - 1;
            var dataHeightMax = 0d;
            var currentCurveValue = 0d;

            for (var columnIndex = puAddressData.StartColumn; columnIndex <= endColumn; columnIndex++)
            {
                var marketSerie = marketSeries[columnIndex - puAddressData.StartColumn];
                if (marketSerie.IsTotal && columnIndex != puAddressData.StartColumn)
                {
                    continue;
                }

                currentCurveValue += puAddressData.GetColumnWeight(columnIndex);

                if (currentCurveValue > dataHeightMax)
                {
                    dataHeightMax = currentCurveValue;
                }
            }

            return (float)dataHeightMax;
        }

        /// <summary>
        /// Creates the series shapes.
        /// </summary>
        /// <param name="waterfallChartSettings">The waterfall chart settings.</param>
        /// <param name="chartWorksheet">The chart worksheet.</param>
        /// <param name="puAddress">The data range.</param>
        /// <param name="series">The series.</param>
        private void CreateSeriesShapes(WaterfallChartSettings waterfallChartSettings, Worksheet chartWorksheet, PuAddress puAddress, List<PuExcelChartSeries> series, IOfficeShape chartAxis)
        {
            // Counts only the legend rows actually drawn, so rows without a value leave no gap.
            var currentTop = 0;

            // InitializeLegendMargin stores TopMargin as Top + 25 minus the first square's top, so
            // this expression puts the legend back on that same top after a refresh.
            var legendTop = waterfallChartSettings.Top - waterfallChartSettings.ExcelChartLegendTopMargin + 15 + CATEGORY_LABEL_HEIGHT;

            // The left margin is stored the same way relative to the axis end, so a moved legend
            // keeps its offset from the axis.
            var legendLeft = chartAxis.Left + chartAxis.Width + DEFAULT_LEGEND_MARGIN + waterfallChartSettings.ExcelChartLegendLeftMargin;
            for (var rowIndex = puAddress.StartRow; rowIndex <= puAddress.LastRow; rowIndex++)
            {
                // Rows without a value get no legend entry; the series list is still indexed by
                // row offset.
                if (puAddress.GetRowWeight(rowIndex).HasValue())
                {
                    var serie = series[rowIndex - puAddress.StartRow];
                    // E.g. the second drawn row sits 17 points below the first.
                    var currentChartSerieTop = legendTop + currentTop * (SERIES_COLOR_WIDTH + 2);
                    currentTop++;

                    //Serie chart
                    var rangeLegendShapeColor = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, legendLeft, currentChartSerieTop, SERIES_COLOR_WIDTH, SERIES_COLOR_WIDTH);
                    ShapeManager.SetDefaultValues(rangeLegendShapeColor);
                    SetShapeBorder(waterfallChartSettings, rangeLegendShapeColor);
                    rangeLegendShapeColor.Name = "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE";
                    rangeLegendShapeColor.AlternativeText = serie.Serialize();
                    rangeLegendShapeColor.Select(false);

                    IOfficeShape rangeLegendShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, legendLeft + SERIES_COLOR_WIDTH, currentChartSerieTop, SERIES_COLOR_WIDTH, SERIES_COLOR_WIDTH);
                    ShapeManager.SetDefaultValues(rangeLegendShape);
                    rangeLegendShape.Name = "POWER_USER_WATER_FALL_CHART_SERIE_SHAPE";
                    rangeLegendShape.AlternativeText = serie.Serialize();
                    rangeLegendShape.Select(false);
                    rangeLegendShape.Text = ChartManager.GetSeriesShapeText(serie, waterfallChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues, waterfallChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                    rangeLegendShape.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorNone;
                    rangeLegendShape.SetHorizontalAlignment(HorizontalAlignment.Center);
                    rangeLegendShape.FillVisible = MsoTriState.msoFalse;
                    rangeLegendShape.LineVisible = MsoTriState.msoFalse;
                    // The text box grows to fit its text before its width is compared with the
                    // widest seen.
                    rangeLegendShape.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
                    if (rangeLegendShape.Width > _maxSeriesWidth)
                    {
                        _maxSeriesWidth = rangeLegendShape.Width;
                    }

                    PuSeriesSettings puSeriesSettings;
                    if (waterfallChartSettings.SeriesSettings.TryGetValue(serie.Name, out puSeriesSettings))
                    {
                        rangeLegendShapeColor.FillForeColor = puSeriesSettings.FillColor;
                    }
                    else
                    {
                        // The same row-based default as the bars, so legend colours match bar
                        // colours.
                        rangeLegendShapeColor.FillForeColor = GetDefaultColor(puAddress, rowIndex);
                    }
                    // This runs after SetShapeBorder, so the square ends up without an outline.
                    rangeLegendShapeColor.LineVisible = MsoTriState.msoFalse;
                }
            }
        }

        /// <summary>
        /// Creates the total shape.
        /// </summary>
        /// <param name="waterfallChartSettings">The waterfall chart settings.</param>
        /// <param name="chartWorksheet">The chart worksheet.</param>
        /// <param name="puAddress">The data range.</param>
        private void CreateTotalShape(WaterfallChartSettings waterfallChartSettings, Worksheet chartWorksheet, PuAddress puAddress)
        {
            // The serialized title and grand total go into AlternativeText; the percentage is
            // fixed at 0.
            var puExcelChartSerie = new PuExcelChartSeries(waterfallChartSettings.ExcelChartTitle, puAddress.GetTotalWeight(), 0);
            // The width depends on DataHeightMax, DataHeightMin and _maxSeriesWidth, so this must
            // run after the bars and the legend.
            var totalChartShape = WorksheetManager.Instance.CreateTextBox(chartWorksheet, MsoTextOrientation.msoTextOrientationHorizontal, waterfallChartSettings.Left, waterfallChartSettings.Top, DataWidthMax + 15 + DEFAULT_LEGEND_MARGIN + _maxSeriesWidth, 15);
            ShapeManager.SetDefaultValues(totalChartShape);
            totalChartShape.Name = TotalChartShapeName;
            totalChartShape.AlternativeText = puExcelChartSerie.Serialize();
            totalChartShape.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorNone;
            totalChartShape.SetHorizontalAlignment(HorizontalAlignment.Left);
            totalChartShape.Text = ChartManager.GetTotalShapeText(puExcelChartSerie, waterfallChartSettings.ExcelChartsTotalsChartValuesNumberIsChecked, waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues);
            totalChartShape.FontBold = MsoTriState.msoTrue;
            totalChartShape.LineVisible = MsoTriState.msoFalse;
            totalChartShape.FillVisible = MsoTriState.msoFalse;
            totalChartShape.Select(false);
        }

        /// <summary>
        /// Creates the background shape.
        /// </summary>
        /// <param name="waterfallChartSettings">The waterfall chart settings.</param>
        /// <param name="chartWorksheet">The chart worksheet.</param>
        private static void CreateBackgroundShape(WaterfallChartSettings waterfallChartSettings, Worksheet chartWorksheet)
        {
            // Created with zero size; CreateChartImplementation resizes it after grouping.
            var backgroundChartShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, waterfallChartSettings.Left, waterfallChartSettings.Top, 0, 0);
            ShapeManager.SetDefaultValues(backgroundChartShape);
            backgroundChartShape.Name = "POWER_USER_WATER_FALL_CHART_BACKGROUND_SHAPE";
            backgroundChartShape.FillForeColor = ColorHelper.WhiteColor;
            backgroundChartShape.LineVisible = MsoTriState.msoFalse;
            backgroundChartShape.Select(false);
        }

        /// <summary>
        /// The key format must match the "row-column" key written when each bar is created.
        /// </summary>
        private static IOfficeShape GetShape(Dictionary<string, IOfficeShape> puShapes, int i, int j)
        {
            var shapeName = i + "-" + j;
            if(puShapes.TryGetValue(shapeName, out var shape))
            {
                return shape;
            }
            return null;
        }

        /// <summary>
        /// Gets the chart settings.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="customUiUpdater">The custom user interface updater.</param>
        /// <returns>The chart settings of the <paramref name="shape" />.</returns>
        public WaterfallChartSettings GetChartSettings(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            var waterfallChartSettings = Initialize(shape, customUiUpdater);
            // Settings read back from an existing chart are not a first creation, so no creation
            // hint is shown on rebuild.
            waterfallChartSettings.Creating = false;

            var puSeriesSettings = GetSeriesSettings(waterfallChartSettings);
            waterfallChartSettings.SeriesSettings = puSeriesSettings;
            return waterfallChartSettings;
        }

        /// <summary>
        /// Gets the pu series settings.
        /// </summary>
        /// <param name="chartSettings">The chart settings.</param>
        /// <param name="selectedIndex">Index of the selected.</param>
        /// <returns>The pu category settings.</returns>
        public override PuSeriesSettings GetSeriesInfos(ChartSettings chartSettings, int selectedIndex)
        {
            // An index outside the series list returns null.
            if (chartSettings.Series.Count <= selectedIndex || selectedIndex < 0)
            {
                return null;
            }

            var puExcelSeriesViewModel = chartSettings.Series[selectedIndex];
            PuColor puColor = puExcelSeriesViewModel.FillColor.PuColor;
            var labelColor = puExcelSeriesViewModel.LabelColor.PuColor;
            var isBold = false;
            var isItalic = false;
            var size = 12f;
            // Scans bars and value labels whose series Id matches: bold or italic turns on if any
            // match has it, and the size comes from the last match in group order, defaulting to
            // 12.
            foreach (var officeShape in chartSettings.Shape.GroupItemsOfficeShape)
            {
                var alternativeText = officeShape.AlternativeText;
                switch (officeShape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE":
                        {
                            var puExcelSeriesViewModel2 = new PuExcelSeriesViewModel() { ExcelChartSeries = alternativeText.Deserialize<PuSeries>().Series1 };

                            if (puExcelSeriesViewModel2.ExcelChartSeries.Id == puExcelSeriesViewModel.ExcelChartSeries.Id)
                            {
                                if (officeShape.FontBold == MsoTriState.msoTrue)
                                {
                                    isBold = true;
                                }

                                if (officeShape.FontItalic == MsoTriState.msoTrue)
                                {
                                    isItalic = true;
                                }

                                size = officeShape.FontSize;
                            }

                            break;
                        }
                    case "POWER_USER_WATER_FALL_CHART_DATA_SHAPE":
                        {
                            var puExcelSeriesViewModel2 = new PuExcelSeriesViewModel() { ExcelChartSeries = alternativeText.Deserialize<PuSeries>().Series1 };

                            if (puExcelSeriesViewModel2.ExcelChartSeries.Id == puExcelSeriesViewModel.ExcelChartSeries.Id)
                            {
                                if (officeShape.FontBold == MsoTriState.msoTrue)
                                {
                                    isBold = true;
                                }

                                if (officeShape.FontItalic == MsoTriState.msoTrue)
                                {
                                    isItalic = true;
                                }

                                size = officeShape.FontSize;
                            }

                            break;
                        }
                }
            }

            return new PuSeriesSettings
            {
                Name = puExcelSeriesViewModel.ExcelChartSeries.Name,
                IsBold = isBold,
                IsItalic = isItalic,
                LabelSize = size,
                FillColor = puColor,
                LabelColor = labelColor
            };
        }

        /// <summary>
        /// Gets the pu category infos.
        /// </summary>
        /// <param name="waterfallChartSettings">The waterfall chart settings.</param>
        /// <param name="selectedIndex">Index of the selected.</param>
        /// <returns>The list of excel chart category infos.</returns>
        internal PuCategorySettings GetCategoryInfos(WaterfallChartSettings waterfallChartSettings, int selectedIndex)
        {
            // An index outside the category list returns null.
            if (waterfallChartSettings.Categories.Count <= selectedIndex || selectedIndex < 0)
            {
                return null;
            }

            var category = waterfallChartSettings.Categories[selectedIndex];

            var isTotal = false;
            // IsTotal is true only when the category is marked total and at least one bar carries
            // a category with the same Id.
            foreach (var officeShape in waterfallChartSettings.Shape.GroupItemsOfficeShape)
            {
                if (officeShape.Name == "POWER_USER_WATER_FALL_CHART_DATA_SHAPE")
                {
                    var alternativeText = officeShape.AlternativeText;
                    var shapeCategory = new PuCategoryViewModel() { Category = alternativeText.Deserialize<PuSeries>().Category };

                    if (shapeCategory.Category.Id == category.Category.Id)
                    {
                        if (category.Category.IsTotal)
                        {
                            isTotal = true;
                        }
                    }
                }
            }

            return new PuCategorySettings
            {
                Name = category.Category.Name,
                IsTotal = isTotal
            };
        }

        /// <summary>
        /// Initializes the specified <paramref name="shape"/>.
        /// </summary>
        /// <param name="shape">The office shape.</param>
        /// <param name="customUiUpdater">The custom user interface updater.</param>
        /// <returns>The corresponding <see cref="WaterfallChartSettings"/>.</returns>
        public WaterfallChartSettings Initialize(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            // A null shape or a shape with another name yields empty default settings after a
            // warning.
            var waterfallChartSettings = new WaterfallChartSettings();
            if (shape == null)
            {
                LogHelper.Warning("Could not edit the waterfall chart, the selected shape is null.");
                return waterfallChartSettings;
            }

            if (shape.Name != ChartShapeName)
            {
                LogHelper.Warning($"Could not edit the waterfall chart with the shape {shape.Name}.");
                return waterfallChartSettings;
            }

            // The background extends 7 points past the content on each side, so 7 is added back to
            // recover the position the chart was built at.
            waterfallChartSettings.Left = shape.Left + 2 + 5;
            waterfallChartSettings.Top = shape.Top + 2 + 5;

            var chartShapeGroup = (TaskPaneShapeGroup)shape.AlternativeText.Deserialize<ChartShapeGroup>();
            // When the stored version check reports a newer version, a warning offers the license
            // view.
            if (Helper.IsNewVersion(chartShapeGroup.Version))
            {
                NotificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER, Translations.NOTIFICATION_TITLE_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER, NotificationType.Warning, () => OfficeActions.OpenAboutYourLicenseView(customUiUpdater)));
            }

            // The range is looked up from the name stored on the group, and its sheet name is
            // quoted in the address.
            var range = ExcelChartHelper.GetRange(chartShapeGroup.RangeName, out string sheetName);

            waterfallChartSettings.RangeAddress = $"'{sheetName}'!{range.Address}";

            // Series and categories load before the chart options; Shape is set last.
            InitializeSeries(waterfallChartSettings, shape);
            InitializeCategories(waterfallChartSettings, shape);
            InitializeChart(waterfallChartSettings, shape);
            waterfallChartSettings.Shape = shape;
            return waterfallChartSettings;
        }

        /// <summary>
        /// One entry per legend text shape; names come from the shape, and colours are matched by
        /// Id to the colour square and value label.
        /// </summary>
        private void InitializeSeries(WaterfallChartSettings waterfallChartSettings, IOfficeShape shape)
        {
            var series = new List<PuExcelSeriesViewModel>();
            foreach (var officeShape in shape.GroupItemsOfficeShape)
            {
                if (officeShape.Name == "POWER_USER_WATER_FALL_CHART_SERIE_SHAPE")
                {
                    var alternativeText = officeShape.AlternativeText;
                    var puExcelSeriesViewModel = new PuExcelSeriesViewModel { ExcelChartSeries = alternativeText.Deserialize<PuExcelChartSeries>() };
                    puExcelSeriesViewModel.ExcelChartSeries.Name = ChartManager.GetSeriesName(officeShape);
                    puExcelSeriesViewModel.FillColor = GetSeriesFillColor(shape, puExcelSeriesViewModel);
                    puExcelSeriesViewModel.LabelColor = GetSeriesLabelColor(shape, puExcelSeriesViewModel);
                    series.Add(puExcelSeriesViewModel);
                }
            }

            // The first series becomes the selected one and supplies the initial fill and label
            // colours.
            if (series.Count > 0)
            {
                waterfallChartSettings.CurrentSeriesIndex = 0;
                waterfallChartSettings.NewHexaColor = series[0].FillColor.PuColor.HexaColor;
                waterfallChartSettings.NewHexaColor2 = series[0].LabelColor.PuColor.HexaColor;
            }

            waterfallChartSettings.Series = series;
        }

        /// <summary>
        /// One entry per category name label; the first one becomes selected and supplies IsTotal.
        /// </summary>
        private void InitializeCategories(WaterfallChartSettings waterfallChartSettings, IOfficeShape shape)
        {
            var categories = new List<PuCategoryViewModel>();
            foreach (var officeShape in shape.GroupItemsOfficeShape)
            {
                if (officeShape.Name == "POWER_USER_WATER_FALL_CHART_CATEGORY_SHAPE")
                {
                    var alternativeText = officeShape.AlternativeText;
                    var puCategoryViewModel = new PuCategoryViewModel { Category = alternativeText.Deserialize<PuCategory>() };
                    puCategoryViewModel.Category.Name = ChartManager.GetSeriesName(officeShape);
                    categories.Add(puCategoryViewModel);
                }
            }

            if (categories.Count > 0)
            {
                waterfallChartSettings.CurrentCategoriesIndex = 0;
                waterfallChartSettings.IsTotal = categories[0].Category.IsTotal;
            }

            waterfallChartSettings.Categories = categories;
        }

        private void InitializeChart(WaterfallChartSettings waterfallChartSettings, IOfficeShape shape)
        {
            InitializeTitle(waterfallChartSettings, shape);
            InitializeBorders(waterfallChartSettings, shape);
            // Number formats load before totals, because InitializeTotals rebuilds value and
            // percentage strings with the decimals and thousands separator found here.
            InitializeNumberFormats(waterfallChartSettings, shape);
            InitializeTotals(waterfallChartSettings, shape);
            InitializeLegendMargin(waterfallChartSettings, shape);
        }

        /// <summary>
        /// Returns the colour of the legend square whose series Id matches, or white when none
        /// matches.
        /// </summary>
        private static PuColorViewModel GetSeriesFillColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (var officeShape in shape.GroupItemsOfficeShape)
            {
                if (officeShape.Name == "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE")
                {
                    var alternativeText = officeShape.AlternativeText;
                    var puExcelSeriesViewModel = new PuExcelSeriesViewModel { ExcelChartSeries = alternativeText.Deserialize<PuExcelChartSeries>() };
                    if (excelSeriesVm.ExcelChartSeries.Id == puExcelSeriesViewModel.ExcelChartSeries.Id)
                    {
                        return new PuColorViewModel(officeShape.FillForeColor);
                    }
                }
            }

            return new PuColorViewModel(ColorHelper.WhiteColor);
        }

        /// <summary>
        /// Returns the font colour of the first value label with a matching series Id, or black
        /// when none matches.
        /// </summary>
        private static PuColorViewModel GetSeriesLabelColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (var officeShape in shape.GroupItemsOfficeShape)
            {
                if (officeShape.Name == "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE")
                {
                    var alternativeText = officeShape.AlternativeText;
                    var puExcelSeriesViewModel = new PuExcelSeriesViewModel { ExcelChartSeries = alternativeText.Deserialize<PuSeries>().Series1 };
                    if (excelSeriesVm.ExcelChartSeries.Id == puExcelSeriesViewModel.ExcelChartSeries.Id)
                    {
                        return new PuColorViewModel(officeShape.FontFillForeColor);
                    }
                }
            }

            return new PuColorViewModel(ColorHelper.BlackColor);
        }

        private void InitializeNumberFormats(WaterfallChartSettings waterfallChartSettings, IOfficeShape shape)
        {
            foreach (var officeShape in shape.GroupItemsOfficeShape)
            {
                // Every shape in the group is passed to the thousands-separator check, not only
                // the labels.
                TryInitializeThousandsSeparator(waterfallChartSettings, officeShape);

                if (officeShape.Name == "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE")
                {
                    var text = officeShape.Text;
                    var value = ChartManager.GetDataLabelValue(text);
                    var percentage = ChartManager.GetDataLabelPercentage(text);

                    // Decimals only rise to the most found in any value label, capped at
                    // MAX_DECIMALS, e.g. 12.345 gives 3 and a value with 11 decimals gives 9.
                    var valueDecimals = Helper.GetDecimalsCount(value);
                    var percentageDecimals = Helper.GetDecimalsCount(percentage);

                    if (valueDecimals > waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues)
                    {
                        if (valueDecimals <= MAX_DECIMALS)
                        {
                            waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues = valueDecimals;
                        }
                        else
                        {
                            waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues = MAX_DECIMALS;
                        }
                    }

                    if (percentageDecimals > waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)
                    {
                        if (percentageDecimals <= MAX_DECIMALS)
                        {
                            waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = percentageDecimals;
                        }
                        else
                        {
                            waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = MAX_DECIMALS;
                        }
                    }
                }
            }
        }

        private static void InitializeTotals(WaterfallChartSettings waterfallChartSettings, IOfficeShape shape)
        {
            foreach (var officeShape in shape.GroupItemsOfficeShape)
            {
                // Lines carry no serialized data, so they are skipped before AlternativeText is
                // read.
                if (officeShape.Name == "POWER_USER_WATER_FALL_CHART_CONNECTING_LINES" || officeShape.Name == "POWER_USER_WATER_FALL_CHART_AXIS")
                {
                    continue;
                }

                var alternativeText = officeShape.AlternativeText;
                var text = officeShape.Text;

                switch (officeShape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_SERIE_SHAPE":
                        {
                            // Legend text without ":" shows neither value nor percentage, so both
                            // options turn off and the loop moves on.
                            if (!text.Contains(":"))
                            {
                                waterfallChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = false;
                                waterfallChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = false;
                                continue;
                            }

                            var puExcelChartSerie = alternativeText.Deserialize<PuExcelChartSeries>();
                            var valuesNumber = ChartManager.GetWeightValue(puExcelChartSerie, waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                            // An option counts as on when the shape's text contains the string
                            // regenerated with current formats; the last shape of each kind
                            // decides.
                            waterfallChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = text.Contains(valuesNumber);

                            var percentage = ChartManager.GetPercentageValue(puExcelChartSerie, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                            waterfallChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = text.Contains(percentage);
                            break;
                        }
                    case "POWER_USER_WATER_FALL_CHART_CATEGORY_LABEL_SHAPE":
                        {
                            var puExcelChartSerie = alternativeText.Deserialize<PuExcelChartSeries>();
                            var valuesNumber = ChartManager.GetWeightValue(puExcelChartSerie, waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                            waterfallChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = text.Contains(valuesNumber);

                            var weightPercentage = ChartManager.GetPercentageValue(puExcelChartSerie, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                            waterfallChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = text.Contains(weightPercentage);
                            break;
                        }
                    case "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE":
                        // Value labels are parsed directly from their text.
                        waterfallChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked = ChartManager.HasDataLabelValue(text);
                        waterfallChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked = ChartManager.HasDataLabelPercentage(text);
                        break;
                }
            }
        }

        /// <summary>
        /// The left margin comes from the last legend square seen and the axis's right end; the top
        /// comes from the highest legend square.
        /// </summary>
        private void InitializeLegendMargin(WaterfallChartSettings waterfallChartSettings, IOfficeShape shape)
        {
            var serie1Left = 0f;
            var serie1Top = 0f;

            var axisLeft = 0f;
            foreach (var officeShape in shape.GroupItemsOfficeShape)
            {
                switch (officeShape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE":
                        serie1Left = officeShape.Left;
                        // serie1Top starts at 0, so the first square's top replaces it, e.g. tops
                        // 100 then 117 give 0 then 100, then min(100, 117) keeps 100.
                        serie1Top = Math.Min(serie1Top, officeShape.Top);
                        if (serie1Top.EqualsTo(0, 0.001f))
                        {
                            serie1Top = officeShape.Top;
                        }

                        break;
                    case "POWER_USER_WATER_FALL_CHART_AXIS":
                        axisLeft = officeShape.Left + officeShape.Width;
                        break;
                }
            }

            // Inverse of the legend left in CreateSeriesShapes, so a rebuilt legend lands where it
            // was.
            waterfallChartSettings.ExcelChartLegendLeftMargin = serie1Left - DEFAULT_LEGEND_MARGIN - axisLeft;
            // Inverse of the legend top formula in CreateSeriesShapes.
            waterfallChartSettings.ExcelChartLegendTopMargin = waterfallChartSettings.Top + 15 + CATEGORY_LABEL_HEIGHT - serie1Top;
        }

        /// <summary>
        /// Refreshes the charts.
        /// </summary>
        /// <param name="serviceProvider">The service provider</param>
        /// <param name="customUiUpdater">The custom user interface updater.</param>
        public void RefreshCharts(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            // Every chart is rebuilt inside a single freeze scope.
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                RefreshChartsImplementation(serviceProvider, customUiUpdater);
            }
        }

        private void RefreshChartsImplementation(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            // The sheet active at the start is reactivated in the finally block even if a rebuild
            // throws.
            var originalWorksheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                // The selected shape's Id marks which rebuilt chart should refresh the task pane;
                // 0 when nothing is selected.
                var currentShape = WorksheetManager.Instance.GetFirstSelectedExcelShape();
                var currentShapeId = 0;
                if (currentShape != null)
                {
                    currentShapeId = currentShape.Id;
                }

                var chartShapes = WorkbookManager.Instance.GetShapesWithAlternativeText(ChartShapeName);
                // Charts are visited from the end of the list backwards.
                for (var i = chartShapes.Count - 1; i >= 0; i--)
                {
                    var shape = chartShapes[i];
                    // Clearing the selection keeps each new group from picking up leftovers of the
                    // previous rebuild.
                    WorksheetManager.Instance.UnSelectShapes();

                    // Charts whose stored range cannot be resolved are left as they are.
                    var range = GetHistoricalRange<ChartShapeGroup>(shape, out string sheetName);
                    if (range != null)
                    {
                        var waterfallChartSettings = GetChartSettings(shape, customUiUpdater);
                        waterfallChartSettings.ShouldRefreshPane = shape.Id == currentShapeId;

                        // The sheet holding the existing chart is passed in the chart-sheet
                        // position, so the new chart is drawn on the same sheet at the Left and
                        // Top read back from the old one.
                        var dataSheetName = (shape.Parent as Worksheet)?.Name;
                        if (CreateChart(waterfallChartSettings, sheetName, dataSheetName, range, serviceProvider))
                        {
                            // The old group is deleted only after its replacement was created, so
                            // a failed rebuild keeps the old chart.
                            shape.Delete();
                        }
                    }
                }
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(originalWorksheetName).Activate();
            }
        }
    }
}
