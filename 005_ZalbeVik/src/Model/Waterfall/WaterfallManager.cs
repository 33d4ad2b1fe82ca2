using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using ZalbeVik.ViewModels.Charts;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using Range = Microsoft.Office.Interop.Excel.Range;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Colors;
using ZaltaVan.Model.Charts;

namespace ZalbeVik.Model.Waterfall
{
    /// <summary>
    /// Waterfall-specific chart manager: the overrides below supply the chart type, task pane,
    /// group shape names and the name tests the base class uses to sort the chart's parts, while
    /// the rest of the class draws the chart and reads it back.
    /// </summary>
    internal class WaterfallManager : ChartManager
    {
        #region Singleton

        static readonly object Lock = new object();
        /// <summary>
        /// Created lazily by Instance with double-checked locking; volatile so a thread that sees a
        /// non-null reference also sees a fully constructed manager.
        /// </summary>
        private static volatile WaterfallManager _instance;

        /// <summary>
        /// Private so that Instance is the only way to obtain the manager.
        /// </summary>
        private WaterfallManager()
        {
        }

        public static WaterfallManager Instance
        {
            get
            {
                // Fast path without taking the lock once the instance exists; the second check
                // inside the lock stops two threads that both saw null from each creating a
                // manager.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new WaterfallManager();
                        }
                    }
                }

                return _instance;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the type of the excel chart.
        /// </summary>
        /// <value>
        /// The type of the excel chart.
        /// </value>
        internal override ExcelChartType ExcelChartType
        {
            get { return ExcelChartType.Waterfall; }
        }

        /// <summary>
        /// Task pane shown when this chart type is edited.
        /// </summary>
        protected override TaskPaneEnum ChartTaskPaneEnum
        {
            get { return TaskPaneEnum.ExcelWaterfallChart; }
        }

        /// <summary>
        /// Name of the group that holds the whole chart; Initialize only accepts shapes carrying
        /// this name.
        /// </summary>
        internal override string ChartShapeName
        {
            get { return "POWER_USER_WATER_FALL_CHART"; }
        }

        /// <summary>
        /// Name given to the title text box made by CreateTotalShape.
        /// </summary>
        internal override string TotalChartShapeName
        {
            get { return "POWER_USER_WATER_FALL_CHART_TOTAL_SHAPE"; }
        }
        #endregion

        #region IsTypeShape

        /// <summary>
        /// Data rectangles and legend color squares are the parts that take the user's border
        /// settings, as SetShapeBorder is applied to both when the chart is drawn.
        /// </summary>
        internal override bool IsBorderShape(string shapeName)
        {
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
        /// Only the stacked value rectangles count as data; their value labels are reported by
        /// IsDataLabelShape instead.
        /// </summary>
        protected override bool IsDataShape(string shapeName)
        {
            switch (shapeName)
            {
                case "POWER_USER_WATER_FALL_CHART_DATA_SHAPE":
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Both the in-bar value labels and the label drawn above each column count as data labels.
        /// </summary>
        protected override bool IsDataLabelShape(string shapeName)
        {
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
        /// No shape of this chart is classed as a series shape; the legend entries are reported by
        /// IsLegendShape.
        /// </summary>
        protected override bool IsSerieShape(string shapeName)
        {
            return false;
        }

        /// <summary>
        /// The caption drawn under each column holding the category name.
        /// </summary>
        protected override bool IsCategoryShape(string shapeName)
        {
            switch (shapeName)
            {
                case "POWER_USER_WATER_FALL_CHART_CATEGORY_SHAPE":
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// The legend is made of the color square plus the text label that CreateSerieShapes draws
        /// for each series.
        /// </summary>
        protected override bool IsLegendShape(string shapeName)
        {
            switch (shapeName)
            {
                case "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE":
                case "POWER_USER_WATER_FALL_CHART_SERIE_SHAPE":
                    return true;

                default:
                    return false;
            }
        }
        #endregion

        #region CreateChart

        /// <summary>
        /// Entry point from the user interface: asks for the data range, then lays the chart out 40
        /// points to the right of the range and 20 points below its top, on the active sheet, which
        /// serves as both data sheet and chart sheet. A null range ends the call without drawing
        /// anything.
        /// </summary>
        internal override void CreateChart()
        {
            var range = SelectRange(SELECT_DATA_SOURCE_PROMPT, RangeSelectionTitle, "");
            if (range == null)
            {
                return;
            }

            // Creating marks a first creation, which makes CreateChart show the "chart created"
            // notification at the end.
            var waterfallChartSettings = new WaterfallChartSettings
            {
                Creating = true,
                ShouldRefreshPane = true,
                Left = (float)(range.Left) + (float)range.Width + 40,
                Top = (float)range.Top + DEFAULT_LEGEND_MARGIN
            };

            string dataSheetName = ConstantsExcel.Instance.ActiveSheet.Name;

            CreateChart(waterfallChartSettings, dataSheetName, dataSheetName, range);
        }

        #region CreateChart
        /// <summary>
        /// Height of the value labels inside bars and of the label above each column; it also
        /// separates the baseline from the top of the plot area.
        /// </summary>
        private const float CATEGORY_LABEL_HEIGHT = 10;
        private const float CATEGORY_LABEL_MARGIN = 5;
        /// <summary>
        /// Height of each caption under a column, and the band kept above the plot for the title.
        /// </summary>
        private const float CATEGORY_HEIGHT = 15;
        /// <summary>
        /// Gap between the axis end and the legend, and the vertical offset from the selected range
        /// used by CreateChart().
        /// </summary>
        private const float DEFAULT_LEGEND_MARGIN = 20;
        private const float SERIE_COLOR_WIDTH = 15;
        /// <summary>
        /// Width of the widest legend label drawn so far; being static it persists between charts
        /// drawn by this manager, and CreateTotalShape uses it to stretch the title over bars and
        /// legend.
        /// </summary>
        private static float _maxSerieWidth;
        /// <summary>
        /// Inset, in points, of each value label from the left and right sides of its bar.
        /// </summary>
        private const int DATA_LABEL_LINE_WEIGHT_MARGIN = 1;
        /// <summary>
        /// Upper bound for the decimal counts that InitializeNumberFormats reads back from label
        /// text.
        /// </summary>
        private const int MAX_DECIMALS = 9;

        /// <summary>
        /// Height in points given to the largest positive running total; CreateChart sets it to 200
        /// unless the negative side is larger.
        /// </summary>
        private static float DataHeightMax { get; set; }

        /// <summary>
        /// Height in points given to the most negative running total, on the same scale as
        /// DataHeightMax.
        /// </summary>
        private static float DataHeightMin { get; set; }

        /// <summary>
        /// Width of the plot area, three times its full height; heights of 200 and 100 give 900
        /// points.
        /// </summary>
        private static float DataWidthMax
        {
            get { return (DataHeightMax + DataHeightMin) * 3; }
        }

        /// <summary>
        /// Draws the whole chart and groups it. Returns false when the settings are not waterfall
        /// settings, a sheet is not a worksheet or the data area is invalid, and true once the
        /// group is made. Rows of puAddressDatas are the series and columns the categories.
        /// </summary>
        protected override bool CreateChart<T>(PuAddress puAddressDatas, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            // Any other settings type is logged and rejected before anything is drawn.
            var waterfallChartSettings = excelChartSettings as WaterfallChartSettings;
            if (waterfallChartSettings == null)
            {
                LogHelper.Warning(string.Format("An error occured while creating the {0} chart", ChartName));
                return false;
            }

            // Clears the selection first because each new shape is added to the selection with
            // Select(false) and the final group is made from the selection; a shape left selected
            // would be grouped in too.
            WorksheetManager.Instance.UnSelectShapes();

            var left = waterfallChartSettings.Left;
            // The plot starts CATEGORY_HEIGHT below the requested top, leaving room for the title
            // that CreateTotalShape puts at the requested top.
            var top = waterfallChartSettings.Top + CATEGORY_HEIGHT;

            // A name that resolves to something other than a worksheet gives null here and the
            // call returns false before screen updating is touched.
            var chartWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[chartSheetName] as Worksheet;
            if (chartWorksheet == null)
            {
                return false;
            }

            var dataWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[dataSheetName] as Worksheet;
            if (dataWorksheet == null)
            {
                return false;
            }

            try
            {
                // Turned off for the many shape calls below; the finally block turns it back on at
                // every exit, including the early return for invalid data.
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                // Recalculates so formula cells give current values before any of them are read.
                ConstantsExcel.Instance.Application.Calculate();

                // Grand total of the data, used as the denominator of each value label's
                // percentage.
                var totalWeight = puAddressDatas.GetTotalWeight();

                // Invalid data is reported to the user as an error notification and ends the call
                // with false.
                if (!IsDataAreaValid(puAddressDatas))
                {
                    NotificationManager.AddNotification(new LeftPositionNotification("The data area is not valid.", "Data not valid", NotificationType.Error, 7));
                    return false;
                }

                //get series
                var marketSeries = new List<PuSerie>();
                // One PuSerie per row of the range, read from the data sheet; indexed by row minus
                // StartRow below.
                FillSeries(dataSheetName, puAddressDatas, marketSeries, true);

                //get categories
                var marketSerie = new List<PuCategory>();
                // One PuCategory per column; the second call copies each category's total flag
                // from the settings by name, so GetMaxCurveValue and GetMinCurveValue can skip
                // total columns.
                FillCategories(dataSheetName, puAddressDatas, marketSerie, true);
                FillCategories(marketSerie, waterfallChartSettings.Categories.Select(p => p.Category).ToList());

                // calculate proportions
                float maxCurveValue = GetMaxCurveValue(puAddressDatas, marketSerie);
                // maxCurveValue is the highest running total over non-total columns and is never
                // below 0; minCurveValue is the lowest and never above 0. Example: column weights
                // 100, -150, 50 give running totals 100, -50, 0, so max is 100 and min is -50.
                float minCurveValue = GetMinCurveValue(puAddressDatas, marketSerie);

                // The larger side gets 200 points and the other is scaled to match. With max 100
                // and min -50 the second branch gives DataHeightMax 200 and DataHeightMin 50 * 200
                // / 100 = 100. The two values can only be equal when both are 0, and then both
                // heights are 200.
                if (Helper.AreEquals(maxCurveValue, minCurveValue))
                {
                    DataHeightMax = 200;
                    DataHeightMin = 200;
                }
                else if (Math.Abs(maxCurveValue) > Math.Abs(minCurveValue))
                {
                    DataHeightMax = 200;
                    DataHeightMin = (Math.Abs(minCurveValue) * 200) / maxCurveValue;
                }
                else
                {
                    DataHeightMax = (Math.Abs(maxCurveValue) * 200) / Math.Abs(minCurveValue);
                    DataHeightMin = 200;
                }

                //create columns
                var cellTopLeft = puAddressDatas.StartColumn - 1;
                // The cell one column left of and one row above the data, used as the start point
                // of the reverse search in the first loop below.
                string startCell = string.Format("{0}{1}", PuRange.ColumnIndexToColumnLetter(cellTopLeft), puAddressDatas.StartRow - 1);

                // Inclusive last row and column of the data range; StartRow 2 with 3 rows gives
                // lastRowIndex 4.
                var lastRowIndex = puAddressDatas.StartRow + puAddressDatas.Rows - 1;
                var lastColumnIndex = puAddressDatas.StartColumn + puAddressDatas.Columns - 1;
                // Baseline of the chart, where zero sits: DataHeightMax below the plot top plus
                // room for a label. Positive bars rise from here and negative bars hang below it.
                var ordY = top + DataHeightMax + CATEGORY_LABEL_HEIGHT;

                float maxSeriesCategoryHeight = 0;
                // Divides the plot width into 2 * Columns + 1 equal slots, one per bar plus a gap
                // before, between and after the bars. With 4 columns and a width of 900 that is
                // 900 / 9 = 100 points; kW holds the same value and is used as the gap.
                float barWidth = DataWidthMax / (puAddressDatas.Columns + 1 + puAddressDatas.Columns + 1 - 1);
                float kW = barWidth;

                // Arrays indexed directly by sheet row or column number, hence sized one past the
                // last index.
                var columnIndexForMaxPerRow = new double[lastRowIndex + 1];
                var rowIndexForMaxPerColumn = new double[lastColumnIndex + 1];
                var lastFilledCellPerColumn = new int[lastColumnIndex + 1];

                // For each data row, sums its cells from the first data column up to the column
                // that the reverse by-column search returns.
                for (int i2 = puAddressDatas.StartRow; i2 <= lastRowIndex; i2++)
                {
                    var lastColumnWithValue = dataWorksheet.Cells.Find("*", dataWorksheet.Range[startCell],
                        Type.Missing, Type.Missing,
                        XlSearchOrder.xlByColumns, XlSearchDirection.xlPrevious,
                        Type.Missing, Type.Missing, Type.Missing).Column;

                    columnIndexForMaxPerRow[i2] =
                        ConstantsExcel.Instance.Application.WorksheetFunction.Sum(ConstantsExcel.Instance.Application.Range["" +
                            PuRange.ColumnIndexToColumnLetter(puAddressDatas.StartColumn) + i2 + ":" +
                            PuRange.ColumnIndexToColumnLetter(lastColumnWithValue) + i2]);
                }

                // Per data column, stores a worksheet sum for that column and the row of its last
                // filled cell, found by moving up from the bottom of the sheet.
                for (int i3 = puAddressDatas.StartColumn; i3 <= lastColumnIndex; i3++)
                {
                    rowIndexForMaxPerColumn[i3] =
                        ConstantsExcel.Instance.Application.WorksheetFunction.Sum(
                            ConstantsExcel.Instance.Application.Range[
                                "" + PuRange.ColumnIndexToColumnLetter(i3) + puAddressDatas.StartRow + ":" +
                                PuRange.ColumnIndexToColumnLetter(i3) + lastColumnIndex]);

                    lastFilledCellPerColumn[i3] =
                        dataWorksheet.Cells[ConstantsExcel.Instance.Application.ActiveSheet.Rows.Count, i3].End[XlDirection.xlUp].Row;
                }

                // Maps "row-column", such as "2-3", to the rectangle drawn for that cell; GetShape
                // reads the start row's rectangle back to place each column's caption.
                var PU_WATERFALL_CATEGORY_LABEL_SHAPE_DICTIONARY = new Dictionary<string, OfficeShape>();
                // State carried between columns: previousShapes holds the rectangles of the last
                // non-total column, previousCategoryPointsShapes those of the last total column,
                // and previousIsPositive whether the last non-total column was all positive.
                var previousShapes = new List<OfficeShape>();
                var previousCategoryPointsShapes = new List<OfficeShape>();
                var previousIsPositive = true;
                var previousIsTotal = false;
                // Running total of non-total column weights up to and including the current
                // column; rS1 keeps the value it had before the current column was added.
                double oldSumOfRowsValues = 0;
                double rS1 = 0;
                // Last rectangle drawn in the previous column; its left edge and width set where
                // the next column goes.
                OfficeShape previousFirstInserieShape = null;

                // First rectangle of the first column and of the last column, used as the two ends
                // of the axis; firstShapeValue is the cell behind firstShape.
                OfficeShape firstShape = null;
                PuCell firstShapeValue = null;
                OfficeShape lastShape = null;

                // One pass per category column, drawing every row's rectangle and value label,
                // then the column's top label and caption.
                for (int j = puAddressDatas.StartColumn; j <= lastColumnIndex; j++)
                {
                    var marketSerie1 = marketSerie[j - puAddressDatas.StartColumn];
                    var category = waterfallChartSettings.Categories.FirstOrDefault(c => c.Category.Name == marketSerie1.Name);
                    // A column counts as a total only when the settings mark it so and a non-total
                    // column has already been drawn, so the first column is never drawn as a
                    // total. The result replaces the flag FillCategories copied.
                    var isTotal = category != null && category.Category.IsTotal && previousShapes.Count > 0;
                    marketSerie1.IsTotal = isTotal;

                    // Total columns restate the running total rather than add to it, so they leave
                    // oldSumOfRowsValues and rS1 unchanged.
                    if (!marketSerie1.IsTotal)
                    {
                        rS1 = oldSumOfRowsValues;
                        oldSumOfRowsValues = oldSumOfRowsValues + puAddressDatas.GetColumnWeight(j);
                    }

                    // The first column starts half a gap in from the chart's left edge.
                    float left1Shape = left + kW / 2;

                    if (j > puAddressDatas.StartColumn)
                    {
                        // Without a previous column there is no edge to place this column from, so
                        // the column is logged and skipped.
                        if (previousFirstInserieShape == null)
                        {
                            LogHelper.Warning("Previous form should not be null");
                            continue;
                        }

                        // this is the left position of the serie shape
                        left1Shape = previousFirstInserieShape.Left + previousFirstInserieShape.Width + kW;
                    }

                    // Rectangles of this column in drawing order; the stacking rules below look up
                    // its topmost and lowest entries.
                    var shapes = new List<OfficeShape>();

                    // Whether the column holds only positive values per IsAllSeriesPositive; this
                    // picks both the drawing order of the rows and whether the stack grows upward
                    // or downward.
                    var isAllSeriesPositives = puAddressDatas.IsAllSeriesPositive(j);
                    OfficeShape curChartShape = null;

                    // i only counts drawing steps; indexOffset below is the sheet row actually
                    // drawn at each step.
                    for (int i = puAddressDatas.StartRow; i <= lastRowIndex; i++)
                    {
                        // True at the last drawing step, when the column's top label is added.
                        var isLastData = i == lastRowIndex;

                        int indexOffset;

                        // With FromFirstSerieToLast, an all-positive column draws its rows from
                        // last to first and any other column from first to last. For StartRow 2
                        // and lastRowIndex 4, the reverse order maps i = 2, 3, 4 to rows 4, 3, 2.
                        if (isAllSeriesPositives)
                        {
                            if (FromFirstSerieToLast)
                            {
                                indexOffset = lastRowIndex + puAddressDatas.StartRow - i;
                            }
                            else
                            {
                                indexOffset = i;
                            }
                        }
                        else
                        {
                            if (FromFirstSerieToLast)
                            {
                                indexOffset = i;
                            }
                            else
                            {
                                indexOffset = lastRowIndex + puAddressDatas.StartRow - i;
                            }
                        }

                        // Reads the cell at the mapped row and picks the series of that same row.
                        var cellDatas = new PuCell(ConstantsExcel.Instance.Application, dataSheetName, indexOffset, j);
                        var marketSerie2 = marketSeries[indexOffset - puAddressDatas.StartRow];

                        // Scales the value so the span from minCurveValue to maxCurveValue covers
                        // DataHeightMax + DataHeightMin points. With heights 200 and 100 and curve
                        // values 100 and -50 that is 300 / 150 = 2 points per unit, so a value of
                        // 30 gives a 60-point bar.
                        float dataChartHeight = (DataHeightMax + DataHeightMin) * (float)Math.Abs(cellDatas.Value) / (Math.Abs(maxCurveValue) + Math.Abs(minCurveValue));

                        float ordYShape;

                        // Default placement against the baseline: a positive bar ends at it from
                        // above, any other bar starts at it. The branches below replace this for
                        // total columns, for the first row of a column and for stacked rows.
                        if (cellDatas.Value > 0)
                        {
                            ordYShape = ordY - dataChartHeight;
                        }
                        else
                        {
                            ordYShape = ordY;
                        }

                        // Total column: its height comes from how far the previous non-total
                        // column reached, not from the cell value itself.
                        if (isTotal)
                        {
                            // Topmost rectangle by Top and lowest by bottom edge in the previous
                            // non-total column.
                            var topestShape = previousShapes.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2);
                            var lowestShape = previousShapes.Aggregate((i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);

                            // A column value of 0 gives each row a share of 0.
                            var columnShare = Math.Abs(marketSerie1.Value) > 0 ? (float)Math.Abs(cellDatas.Value) / (float)Math.Abs(marketSerie1.Value) : 0f;
                            // Height is the distance from the baseline to the previous column's
                            // top, or to its lowest bottom when it was not all positive, times
                            // this row's share. Example: a top 60 points above the baseline and a
                            // share of 0.25 give 15 points.
                            if (previousIsPositive)
                            {
                                dataChartHeight = Math.Abs(ordY - topestShape.Top) * columnShare;
                            }
                            else
                            {
                                dataChartHeight = Math.Abs(ordY - (lowestShape.Top + lowestShape.Height)) * columnShare;
                            }

                            // Later rows of the total column stack on top of what this column
                            // already drew.
                            if (shapes.Count > 0)
                            {
                                var shapeTop = shapes.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2);

                                ordYShape = shapeTop.Top - dataChartHeight;
                            }
                            else
                            {
                                // The first row of a total column ends at the bottom of the
                                // chart's first rectangle while the running total is not negative,
                                // otherwise at the bottom of the previous column's lowest
                                // rectangle.
                                if (oldSumOfRowsValues >= 0)
                                {
                                    ordYShape = firstShape.Top + firstShape.Height - dataChartHeight;
                                }
                                else
                                {
                                    ordYShape = lowestShape.Top + lowestShape.Height - dataChartHeight;
                                }
                            }

                            // Draws at most one connector per column: TryCreateConnector acts only
                            // on the row IsExtrem picks, with the sign taken from the running
                            // total.
                            TryCreateConnector(puAddressDatas, waterfallChartSettings, indexOffset, lastRowIndex, previousShapes, oldSumOfRowsValues > 0, previousIsPositive, topestShape,
                                lowestShape, chartWorksheet, left1Shape, previousIsTotal);
                        }
                        else
                        {
                            // Non-total column: the first row drawn, which IsExtrem identifies, is
                            // anchored to the previous non-total column's level instead of the
                            // baseline.
                            if (IsExtrem(puAddressDatas, indexOffset, isAllSeriesPositives, lastRowIndex) && previousShapes.Count > 0)
                            {
                                var prevSeriesTopestShape = previousShapes.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2);
                                var prevSeriesLowestShape = previousShapes.Aggregate((i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);

                                // After an all-positive column the anchor is its top edge,
                                // otherwise the bottom edge of its lowest rectangle. An
                                // all-positive column rises from the anchor with its bottom on it;
                                // any other column hangs down from it.
                                if (previousIsPositive)
                                {
                                    if (isAllSeriesPositives)
                                    {
                                        ordYShape = prevSeriesTopestShape.Top - dataChartHeight;
                                    }
                                    else
                                    {
                                        ordYShape = prevSeriesTopestShape.Top;
                                    }
                                }
                                else
                                {
                                    if (isAllSeriesPositives)
                                    {
                                        ordYShape = prevSeriesLowestShape.Top + prevSeriesLowestShape.Height - dataChartHeight;
                                    }
                                    else
                                    {
                                        ordYShape = prevSeriesLowestShape.Top + prevSeriesLowestShape.Height;
                                    }
                                }

                                // After a total column the connector starts from the total
                                // column's rectangles, its sign taken from the running total
                                // before this column; otherwise it starts from the previous
                                // non-total column.
                                if (previousIsTotal)
                                {
                                    var topestShape = previousCategoryPointsShapes.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2);
                                    var lowestShape = previousCategoryPointsShapes.Aggregate((i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);

                                    TryCreateConnector(puAddressDatas, waterfallChartSettings, indexOffset, lastRowIndex, previousCategoryPointsShapes, isAllSeriesPositives, rS1 > 0, topestShape,
                                        lowestShape, chartWorksheet, left1Shape, previousIsTotal);
                                }
                                else
                                {
                                    TryCreateConnector(puAddressDatas, waterfallChartSettings, indexOffset, lastRowIndex, previousShapes, isAllSeriesPositives, previousIsPositive, prevSeriesTopestShape,
                                        prevSeriesLowestShape, chartWorksheet, left1Shape, previousIsTotal);
                                }
                            }
                            else if (shapes.Count > 0)
                            {
                                // Later rows stack on the column drawn so far: upward above the
                                // topmost rectangle for all-positive columns, downward below the
                                // lowest one otherwise.
                                if (isAllSeriesPositives)
                                {
                                    var shapeTop = shapes.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2);
                                    ordYShape = shapeTop.Top - dataChartHeight;
                                }
                                else
                                {
                                    var shapeTop = shapes.Aggregate((i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);
                                    ordYShape = shapeTop.Top + shapeTop.Height;
                                }
                            }
                        }

                        // The bar rectangle, one slot wide, at the column's left edge and the top
                        // computed above.
                        curChartShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet,
                            MsoAutoShapeType.msoShapeRectangle,
                            left1Shape, ordYShape, barWidth, Math.Abs(dataChartHeight));

                        // Records the rectangle under its "row-column" key, for example "4-3" for
                        // row 4 of column 3.
                        PU_WATERFALL_CATEGORY_LABEL_SHAPE_DICTIONARY[string.Concat(indexOffset, @"-", j)] = curChartShape;

                        // Select(false) adds the shape to the current selection instead of
                        // replacing it, so the final Group call picks it up.
                        curChartShape.Select(false);
                        curChartShape.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                        curChartShape.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorCenter;
                        curChartShape.LineWeight = 0.25f;

                        SetShapeBorder(waterfallChartSettings, curChartShape);

                        // This name is how the Is...Shape tests and the Initialize methods
                        // recognise the part later.
                        curChartShape.Name = "POWER_USER_WATER_FALL_CHART_DATA_SHAPE";

                        // The tag pairs the row's series with the column's category; GetSerieInfos
                        // and GetCategoryInfos deserialize it to match shapes to the selected item
                        // by Id.
                        var puSeries = new PuSeries(marketSerie2, marketSerie1);
                        curChartShape.AlternativeText = puSeries.Serialize();

                        // Value label: inset by the margin on each side, 10 points high and
                        // centered vertically on its bar.
                        var labelOffsetWidth = DATA_LABEL_LINE_WEIGHT_MARGIN;

                        var lblShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet,
                            MsoAutoShapeType.msoShapeRectangle, curChartShape.Left + labelOffsetWidth,
                            curChartShape.Top + curChartShape.Height / 2 - (CATEGORY_LABEL_HEIGHT / 2), curChartShape.Width - (2 * labelOffsetWidth),
                            CATEGORY_LABEL_HEIGHT);

                        lblShape.RemoveMargins();
                        lblShape.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                        lblShape.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorCenter;
                        lblShape.LineVisible = MsoTriState.msoFalse;
                        lblShape.Select(false);
                        lblShape.Name = "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE";

                        // Percentage is the cell's share of the grand total, e.g. 30 out of 600
                        // gives 0.05; the Id ties the label to its row's series.
                        var puSerie = new PuSerie("", cellDatas.Value, cellDatas.Value / totalWeight)
                        {
                            Id = marketSeries[indexOffset - puAddressDatas.StartRow].Id
                        };

                        // The label shows the value, the percentage, both or neither, according to
                        // the label and number-format settings.
                        var dataShapeText = GetDataShapeText(puSerie.Value, waterfallChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked,
                            waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                            puSerie.Percentage, waterfallChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked,
                            waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);

                        lblShape.Text = dataShapeText;

                        // The label's tag also carries the cell's own series with its value and
                        // percentage.
                        puSeries.DataSerie = puSerie;

                        lblShape.AlternativeText = puSeries.Serialize();

                        PuSerieSettings puSerieSettings;

                        // Colors and font come from the saved settings of this row's series when
                        // present, matched by series name.
                        if (waterfallChartSettings.SeriesSettings.TryGetValue(marketSerie2.Name, out puSerieSettings))
                        {
                            curChartShape.FillForeColorRgb = puSerieSettings.FillColor.Rgb;
                            lblShape.FillForeColorRgb = puSerieSettings.FillColor.Rgb;
                            lblShape.FontFillForeColorRgb = puSerieSettings.LabelColor.Rgb;
                            lblShape.FontSize = puSerieSettings.LabelSize;
                            lblShape.FontBold = puSerieSettings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                            lblShape.FontItalic = puSerieSettings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        }
                        else
                        {
                            // on tente de colorier en fonction de la valeur
                            curChartShape.FillForeColorRgb = GetDefaultColor(puAddressDatas, indexOffset);

                            // Without saved settings the label background takes the bar's default
                            // color and its text is white.
                            lblShape.FillForeColorRgb = GetDefaultColor(puAddressDatas, indexOffset);
                            lblShape.FontFillForeColorRgb = new PuColor("#FFFFFF").Rgb;
                        }

                        // Cells without a value still get both shapes, so positions and dictionary
                        // keys stay in place, but the shapes are hidden.
                        if (!Helper.HasValue(puSerie.Value))
                        {
                            curChartShape.Visible = MsoTriState.msoFalse;
                            lblShape.Visible = MsoTriState.msoFalse;
                        }

                        // Picks the rectangle that starts the axis: with FromFirstSerieToLast it
                        // is the one drawn at the first step of the first column; otherwise the
                        // first rectangle drawn at all.
                        if (FromFirstSerieToLast)
                        {
                            if (j == puAddressDatas.StartColumn && i == puAddressDatas.StartRow)
                            {
                                if (firstShape == null)
                                {
                                    firstShape = curChartShape;
                                }
                                if (firstShapeValue == null)
                                {
                                    firstShapeValue = cellDatas;
                                }
                            }
                        }
                        else
                        {
                            if (firstShape == null)
                            {
                                firstShape = curChartShape;
                            }
                            if (firstShapeValue == null)
                            {
                                firstShapeValue = cellDatas;
                            }
                        }

                        // lastShape is the first rectangle drawn in the last column; only its left
                        // edge and width are used, for the axis end.
                        if (lastShape == null && j == lastColumnIndex)
                        {
                            lastShape = curChartShape;
                        }

                        shapes.Add(curChartShape);

                        // After the column's last row, a label with the category's value goes 5
                        // points above the column's topmost rectangle.
                        if (isLastData)
                        {
                            var shapeTop = shapes.Aggregate((i1, i2) => i1.Top < i2.Top ? i1 : i2);

                            var labelShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet,
                                MsoAutoShapeType.msoShapeRectangle, shapeTop.Left,
                                shapeTop.Top, shapeTop.Width,
                                CATEGORY_LABEL_HEIGHT);

                            labelShape.RemoveMargins();
                            labelShape.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                            labelShape.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorCenter;
                            labelShape.LineVisible = MsoTriState.msoFalse;
                            labelShape.FillForeColorRgb = new PuColor("#FFFFFF").Rgb;
                            labelShape.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                            labelShape.Select(false);
                            labelShape.Name = "POWER_USER_WATER_FALL_CHART_CATEGORY_LABEL_SHAPE";
                            labelShape.AlternativeText = marketSerie1.Serialize();
                            
                            labelShape.Text = GetMarketShapeText(marketSerie1, false, true,
                                waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                                false, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage,
                                waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);

                            labelShape.Top = shapeTop.Top - (labelShape.Height + 5);
                            labelShape.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;

                            // The label is kept but emptied when category values are turned off,
                            // so reading back finds no value in its text.
                            if (!waterfallChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked)
                            {
                                labelShape.Text = "";
                            }

                            // The label is shown only for columns where more than one series has a
                            // value.
                            var seriesWithValuesNb = puAddressDatas.GetSeriesWithValues(j);

                            labelShape.Visible = seriesWithValuesNb > 1 ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        }
                    }

                    // The start row's rectangle gives the column's left edge for the caption; if
                    // it is missing the column is left without a caption and the carried state is
                    // not updated.
                    var categoryLabelShape = GetShape(PU_WATERFALL_CATEGORY_LABEL_SHAPE_DICTIONARY, puAddressDatas.StartRow, j);
                    if (categoryLabelShape == null)
                    {
                        continue;
                    }

                    // The caption sits 5 points below the baseline or below the column's lowest
                    // rectangle, whichever is lower, and is one bar plus one gap wide, centered on
                    // the bar.
                    var serieBottom = shapes.Aggregate((i1, i2) => i1.Top + i1.Height > i2.Top + i2.Height ? i1 : i2);

                    // let's position the category label
                    float lblShapeCatOrdY = Math.Max(ordY, serieBottom.Top + serieBottom.Height);

                    var catLblShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet,
                        MsoAutoShapeType.msoShapeRectangle,
                        categoryLabelShape.Left - kW / 2,
                        lblShapeCatOrdY + CATEGORY_LABEL_MARGIN,
                        barWidth + kW, CATEGORY_HEIGHT);

                    catLblShape.Select(false);
                    catLblShape.VerticalAnchor = MsoVerticalAnchor.msoAnchorTop;
                    catLblShape.WordWrap = MsoTriState.msoTrue;
                    catLblShape.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                    catLblShape.ParagraphFormatAlignment = MsoParagraphAlignment.msoAlignCenter;
                    catLblShape.FillVisible = MsoTriState.msoFalse;
                    catLblShape.LineVisible = MsoTriState.msoFalse;
                    catLblShape.Text = marketSerie1.Name;
                    catLblShape.Name = "POWER_USER_WATER_FALL_CHART_CATEGORY_SHAPE";
                    catLblShape.AlternativeText = marketSerie1.Serialize();

                    // Tracks the tallest caption over all columns.
                    if (catLblShape.Height > maxSeriesCategoryHeight)
                    {
                        maxSeriesCategoryHeight = catLblShape.Height;
                    }

                    // Only non-total columns become the anchor for later columns; a total column's
                    // rectangles are kept apart for the connector that follows it.
                    if (!isTotal)
                    {
                        previousShapes = new List<OfficeShape>();
                        previousShapes.AddRange(shapes);
                        previousIsPositive = isAllSeriesPositives;
                    }
                    else
                    {
                        previousCategoryPointsShapes = new List<OfficeShape>();
                        previousCategoryPointsShapes.AddRange(shapes);
                    }

                    previousIsTotal = isTotal;
                    // The last rectangle drawn shares its column's left edge, so the next column
                    // is placed one gap to its right.
                    previousFirstInserieShape = curChartShape;
                }

                float lastLineTop;

                // The axis runs on the baseline side of the first rectangle: its bottom when the
                // first value is positive, its top otherwise, from the first bar's left edge to
                // the last column's right edge.
                if (firstShapeValue.Value > 0)
                {
                    lastLineTop = firstShape.Top + firstShape.Height;
                }
                else
                {
                    lastLineTop = firstShape.Top;
                }

                var lineShape = WorksheetManager.Instance.CreateConnector(chartWorksheet, MsoConnectorType.msoConnectorStraight,
                    firstShape.Left, lastLineTop,
                    lastShape.Left + lastShape.Width, lastLineTop);

                lineShape.Select(false);
                lineShape.LineVisible = MsoTriState.msoTrue;
                lineShape.LineForeColorRgb = new PuColor("#000000").Rgb;
                lineShape.LineWeight = 2;
                lineShape.Name = "POWER_USER_WATER_FALL_CHART_AXIS";
                // Sent back so the bars are drawn over the axis.
                lineShape.ZOrder(MsoZOrderCmd.msoSendToBack);

                // Legend, title and background come after the axis because the legend is placed to
                // the right of the axis end.
                CreateSerieShapes(waterfallChartSettings, chartWorksheet, puAddressDatas, marketSeries, lineShape);

                CreateTotalShape(waterfallChartSettings, chartWorksheet, puAddressDatas);

                CreateBackgroundShape(waterfallChartSettings, chartWorksheet);

                chartWorksheet.Activate(); //Puisque on crée le meme sur plusieur feuilles du même fichier excel

                // Groups the current selection, which by now holds the shapes made in this call.
                var newGroup = ConstantsExcel.Instance.Application.Selection.Group();
                newGroup.Name = ChartShapeName;

                var shpRng = (ShapeRange) newGroup.ShapeRange;

                var waterfallChartGroup = new ChartShapeGroup(puAddressDatas.RangeName);
                // The group's tag stores the source range name, which Initialize uses to rebuild
                // the range address.
                shpRng.AlternativeText = waterfallChartGroup.Serialize();

                // Counts down the group items; sending each data rectangle to the back puts them
                // behind the labels, connectors and captions.
                for (int o = shpRng.GroupItems.Count; o >= 1; o--)
                {
                    Shape shpSeriesData = shpRng.GroupItems.Item(o);

                    if (shpSeriesData.Name == "POWER_USER_WATER_FALL_CHART_DATA_SHAPE")
                    {
                        shpSeriesData.ZOrder(MsoZOrderCmd.msoSendToBack);
                    }
                }

                // The background was created at zero size; it now takes the group's bounds plus 7
                // points on each side, e.g. a group at left 100 and 500 wide gives a background at
                // 93 and 514 wide, and goes behind everything else. Initialize adds the same 7
                // points back.
                for (int i = shpRng.GroupItems.Count; i >= 1; i--)
                {
                    Shape shp = shpRng.GroupItems.Item(i);

                    if (shp.Name == "POWER_USER_WATER_FALL_CHART_BACKGROUND_SHAPE")
                    {
                        shp.Width = (float)newGroup.Width + 14;
                        shp.Height = (float)newGroup.Height + 14;
                        shp.Left = (float)newGroup.Left - 2 - 5;
                        shp.Top = (float)newGroup.Top - 2 - 5;
                        shp.ZOrder(MsoZOrderCmd.msoSendToBack);
                    }
                }

                newGroup.Select();

                // The notification is only shown when Creating is set, not when the chart is
                // redrawn.
                if (waterfallChartSettings.Creating)
                {
                    NotificationManager.AddNotification(new LeftPositionNotification("A Waterfall chart was created. Right click it and select 'Edit Waterfall chart' to customize it.", "Waterfall chart created"));
                }

                return true;
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Tells whether a row is the first one drawn in its column. With FromFirstSerieToLast,
        /// all-positive columns are drawn from the last row up, so the extreme row is rowIndexMax;
        /// other columns are drawn from StartRow down, so it is StartRow. The other branch mirrors
        /// this for the reverse order.
        /// </summary>
        private static bool IsExtrem(PuAddress puAddressDatas, int index, bool isAllSeriesPositives, int rowIndexMax)
        {
            if (FromFirstSerieToLast)
            {
                if (index == puAddressDatas.StartRow && !isAllSeriesPositives)
                {
                    return true;
                }
                else if (index == rowIndexMax && isAllSeriesPositives)
                {
                    return true;
                }
            }
            else
            {
                if (index == puAddressDatas.StartRow && isAllSeriesPositives)
                {
                    return true;
                }
                else if (index == rowIndexMax && !isAllSeriesPositives)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Draws a connector from the previous column to the new one, but only when rowIndex is the
        /// extreme row for isPositive and a previous column exists. The line runs at the top of the
        /// previous topmost rectangle when previousIsPositive, otherwise at the bottom of the
        /// previous lowest one, from the topmost rectangle's right edge to dataShapeLeft.
        /// </summary>
        private static void TryCreateConnector(PuAddress puAddressDatas, WaterfallChartSettings waterfallChartSettings, int rowIndex, int rowIndexMax,
            List<OfficeShape> previousShapes,
            bool isPositive,
            bool previousIsPositive,
            OfficeShape previousTopestShape,
            OfficeShape previousLowestShape,
            Worksheet chartWorksheet,
            float dataShapeLeft,
            bool previousIsTotal)
        {
            if (IsExtrem(puAddressDatas, rowIndex, isPositive, rowIndexMax) && previousShapes.Count > 0)
            {
                float top;

                if (previousIsTotal)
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
                else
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

                var previousLeft = previousTopestShape.Left + previousTopestShape.Width;

                CreateConnector(waterfallChartSettings, chartWorksheet, top, previousLeft, dataShapeLeft);
            }
        }

        /// <summary>
        /// Horizontal dashed black line at height top from previousLeft to newLeft; nothing is
        /// drawn unless the settings enable connectors.
        /// </summary>
        private static void CreateConnector(WaterfallChartSettings waterfallChartSettings, Worksheet chartWorksheet, float top, float previousLeft, float newLeft)
        {
            if (waterfallChartSettings.Connectors)
            {
                var connectorShape = WorksheetManager.Instance.CreateConnector(chartWorksheet,
                    MsoConnectorType.msoConnectorStraight, previousLeft,
                    top, newLeft, top);

                connectorShape.Select(false);
                connectorShape.LineForeColorRgb = new PuColor("#000000").Rgb;
                connectorShape.LineWeight = 0.25f;
                connectorShape.LineDashStyle = MsoLineDashStyle.msoLineDash;

                connectorShape.Name = "POWER_USER_WATER_FALL_CHART_CONNECTING_LINES";
            }
        }

        #region Categories

        /// <summary>
        /// Copies IsTotal from the settings to the category with the same name; the first name
        /// match wins, and categories without an entry keep their flag.
        /// </summary>
        private static void FillCategories(List<PuCategory> categories, List<PuCategory> settingsCategories)
        {
            foreach (var settingsCategory in settingsCategories)
            {
                foreach (var category in categories)
                {
                    if (settingsCategory.Name == category.Name)
                    {
                        category.IsTotal = settingsCategory.IsTotal;

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Lowest running total over the columns, skipping total columns except the first, starting
        /// from 0 so the result is never positive. Weights 100, -150, 50 give 100, -50, 0, so -50;
        /// all-positive data gives 0.
        /// </summary>
        private static float GetMinCurveValue(PuAddress puAddressDatas, List<PuCategory> marketSeries)
        {
            var lastColumnIndex = puAddressDatas.StartColumn + puAddressDatas.Columns - 1;

            double maxCurveWindow = 0;
            double somme = 0;

            for (int j = puAddressDatas.StartColumn; j <= lastColumnIndex; j++)
            {
                var marketSerie1 = marketSeries[j - puAddressDatas.StartColumn];

                if (marketSerie1.IsTotal && j != puAddressDatas.StartColumn)
                {
                    continue;
                }

                somme = somme + puAddressDatas.GetColumnWeight(j);

                if (somme < maxCurveWindow)
                {
                    maxCurveWindow = somme;
                }
            }

            return (float)maxCurveWindow;
        }

        /// <summary>
        /// Highest running total under the same rules, starting from 0 so the result is never
        /// negative; weights 100, -150, 50 give 100.
        /// </summary>
        private static float GetMaxCurveValue(PuAddress puAddressDatas, List<PuCategory> marketSeries)
        {
            var lastColumnIndex = puAddressDatas.StartColumn + puAddressDatas.Columns - 1;

            double maxCurveWindow = 0;
            double sumOfRowsValues = 0;

            for (int j = puAddressDatas.StartColumn; j <= lastColumnIndex; j++)
            {
                var marketSerie1 = marketSeries[j - puAddressDatas.StartColumn];

                if (marketSerie1.IsTotal && j != puAddressDatas.StartColumn)
                {
                    continue;
                }

                sumOfRowsValues = sumOfRowsValues + puAddressDatas.GetColumnWeight(j);

                if (sumOfRowsValues > maxCurveWindow)
                {
                    maxCurveWindow = sumOfRowsValues;
                }
            }

            return (float)maxCurveWindow;
        }
        #endregion Categories

        /// <summary>
        /// Creates a shape representing the serie
        /// </summary>
        private void CreateSerieShapes(WaterfallChartSettings waterfallChartSettings, Worksheet chartWorksheet, PuAddress puAddress, List<PuSerie> series,
            OfficeShape chartAxis)
        {
            // j counts legend rows actually drawn, so rows without a value leave no gap.
            int j = 0;
            // The legend starts at the plot top, below the title band and the top-label band,
            // minus the saved top margin; InitializeLegendMargin derives that margin back from the
            // first color square.
            float top = waterfallChartSettings.Top - waterfallChartSettings.ExcelChartLegendTopMargin + CATEGORY_HEIGHT + CATEGORY_LABEL_HEIGHT;
            // The legend sits 20 points plus the saved left margin to the right of the axis end.
            float left = chartAxis.Left + chartAxis.Width + DEFAULT_LEGEND_MARGIN + waterfallChartSettings.ExcelChartLegendLeftMargin;

            for (int i = puAddress.StartRow; i <= puAddress.LastRow; i++)
            {
                double rowWeight = puAddress.GetRowWeight(i);

                // Rows whose total has no value get no legend entry.
                if (!Helper.HasValue(rowWeight))
                {
                    continue;
                }

                var serie = series[i - puAddress.StartRow];

                // Entries are 17 points apart, a 15-point square plus 2 points of space; with top
                // 135 the third entry drawn is at 135 + 2 * 17 = 169.
                var rowIndex = top + j * 17;
                j++;

                // Color square; its tag lets GetSerieFillColor match it to a series by Id.
                var serieColorShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left, rowIndex, 15, 15);
                ShapeManager.SetDefaultValues(serieColorShape);
                SetShapeBorder(waterfallChartSettings, serieColorShape);
                serieColorShape.Name = "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE";
                serieColorShape.AlternativeText = serie.Serialize();
                serieColorShape.Select(false);

                // Text label to the right of the square; it grows to fit its text, and its width
                // feeds _maxSerieWidth.
                var serieLabelShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left + 15, rowIndex, 15, 15);
                ShapeManager.SetDefaultValues(serieLabelShape);
                serieLabelShape.Name = "POWER_USER_WATER_FALL_CHART_SERIE_SHAPE";
                serieLabelShape.AlternativeText = serie.Serialize();
                serieLabelShape.Select(false);
                serieLabelShape.Text = GetSerieShapeText(serie, waterfallChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                    waterfallChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage,
                    waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                serieLabelShape.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorNone;
                serieLabelShape.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                serieLabelShape.FillVisible = MsoTriState.msoFalse;
                serieLabelShape.LineVisible = MsoTriState.msoFalse;
                serieLabelShape.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;

                if (serieLabelShape.Width > _maxSerieWidth)
                {
                    _maxSerieWidth = serieLabelShape.Width;
                }

                PuSerieSettings serieSettings;
                // Saved series settings give the square its color by series name; otherwise it
                // takes the row's default color, as the bars do.
                if (waterfallChartSettings.SeriesSettings.TryGetValue(serie.Name, out serieSettings))
                {
                    serieColorShape.FillForeColorRgb = serieSettings.FillColor.Rgb;
                }
                else
                {
                    // on tente de colorier en fonction de la valeur
                    serieColorShape.FillForeColorRgb = GetDefaultColor(puAddress, i);
                }

                serieColorShape.LineVisible = MsoTriState.msoFalse;
            }
        }

        /// <summary>
        /// Creates a shape representing the total 
        /// </summary>
        private void CreateTotalShape(WaterfallChartSettings waterfallChartSettings, Worksheet chartWorksheet, PuAddress puAddress)
        {
            // The title carries the chart title and the grand total, which GetTotalShapeText may
            // show.
            var titleSerie = new PuSerie(waterfallChartSettings.ExcelChartTitle, puAddress.GetTotalWeight(), 0);

            // Spans the plot width plus the legend square, gap and widest legend label, so the
            // centered title sits over the whole chart.
            var labelShape = WorksheetManager.Instance.CreateTextBox(chartWorksheet, MsoTextOrientation.msoTextOrientationHorizontal,
                waterfallChartSettings.Left, waterfallChartSettings.Top, DataWidthMax + 15 + DEFAULT_LEGEND_MARGIN + _maxSerieWidth, 15);
            ShapeManager.SetDefaultValues(labelShape);
            labelShape.Name = TotalChartShapeName;
            labelShape.AlternativeText = titleSerie.Serialize();
            labelShape.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorNone;
            labelShape.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            labelShape.Text = GetTotalShapeText(titleSerie, waterfallChartSettings.ExcelChartsTotalsChartValuesNumberIsChecked,
                waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues);
            labelShape.FontBold = MsoTriState.msoTrue;
            labelShape.LineVisible = MsoTriState.msoFalse;
            labelShape.Select(false);
        }

        /// <summary>
        /// Created at zero size; CreateChart sizes it to the finished group after grouping.
        /// </summary>
        private static void CreateBackgroundShape(WaterfallChartSettings waterfallChartSettings, Worksheet chartWorksheet)
        {
            var backgroundShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                waterfallChartSettings.Left, waterfallChartSettings.Top, 0, 0);
            ShapeManager.SetDefaultValues(backgroundShape);
            backgroundShape.Name = "POWER_USER_WATER_FALL_CHART_BACKGROUND_SHAPE";
            backgroundShape.FillForeColorRgb = new PuColor("#FFFFFF").Rgb;
            backgroundShape.LineVisible = MsoTriState.msoFalse;
            backgroundShape.Select(false);
        }

        /// <summary>
        /// Looks up a rectangle by its "row-column" key, giving null when none was stored.
        /// </summary>
        private static OfficeShape GetShape(Dictionary<string, OfficeShape> puShapes, int i, int j)
        {
            var key = string.Concat(i, "-", j);
            OfficeShape puShape;

            return puShapes.TryGetValue(key, out puShape) ? puShape : null;
        }
        #endregion

        #region ExcelChartsForm

        /// <summary>
        /// Returns the display settings of the series at selectedIndex, or null for an index out of
        /// range. Colors come from the view model; bold and italic are true if any matching data or
        /// label shape has them, and the size is that of the last matching shape, or 12 when none
        /// matches. Shapes match by the Id of the first series in their tag.
        /// </summary>
        internal override PuSerieSettings GetSerieInfos(ExcelChartSettings excelChartSettings, int selectedIndex)
        {
            if (excelChartSettings.Series.Count <= selectedIndex ||
                selectedIndex < 0)
            {
                return null;
            }

            var selectedPuSerie = excelChartSettings.Series[selectedIndex];

            var fillPuColor = selectedPuSerie.FillColor.PuColor;
            var labelPuColor = selectedPuSerie.LabelColor.PuColor;
            var textBold = false;
            var textItalic = false;
            float textSize = 12;

            foreach (OfficeShape shape in excelChartSettings.Shape.GroupItems)
            {
                var tag = shape.AlternativeText;

                switch (shape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE":
                    case "POWER_USER_WATER_FALL_CHART_DATA_SHAPE":
                        var shapePuSerie = new PuSerieViewModel
                        {
                            Serie = tag.Deserialize<PuSeries>().Serie1
                        };

                        if (shapePuSerie.Serie.Id == selectedPuSerie.Serie.Id)
                        {
                            if (shape.FontBold == MsoTriState.msoTrue)
                            {
                                textBold = true;
                            }

                            if (shape.FontItalic == MsoTriState.msoTrue)
                            {
                                textItalic = true;
                            }

                            textSize = shape.FontSize;
                        }

                        break;

                    default:
                        continue;
                }
            }

            return new PuSerieSettings
            {
                Name = selectedPuSerie.Serie.Name,
                IsBold = textBold,
                IsItalic = textItalic,
                LabelSize = textSize,
                FillColor = fillPuColor,
                LabelColor = labelPuColor
            };
        }

        /// <summary>
        /// Returns the name and total flag of the category at selectedIndex, or null when out of
        /// range. The flag is true only when the category is marked total and at least one data
        /// rectangle carries that category's Id.
        /// </summary>
        internal PuCategorySettings GetCategoryInfos(WaterfallChartSettings waterfallChartSettings, int selectedIndex)
        {
            if (waterfallChartSettings.Categories.Count <= selectedIndex ||
                selectedIndex < 0)
            {
                return null;
            }

            var selectedCategory = waterfallChartSettings.Categories[selectedIndex];

            var totaleIsChecked = false;

            foreach (OfficeShape shape in waterfallChartSettings.Shape.GroupItems)
            {
                switch (shape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_DATA_SHAPE":
                        var tag = shape.AlternativeText;
                        var shapeCategory = new PuCategoryViewModel
                        {
                            Category = tag.Deserialize<PuSeries>().Category
                        };

                        if (shapeCategory.Category.Id == selectedCategory.Category.Id)
                        {
                            if (selectedCategory.Category.IsTotal)
                            {
                                totaleIsChecked = true;
                            }
                        }
                        break;
                }
            }

            return new PuCategorySettings
            {
                Name = selectedCategory.Category.Name,
                IsTotal = totaleIsChecked,
            };
        }

        #endregion

        #region Initialize
        /// <summary>
        /// Rebuilds the chart settings from a chart group for the editor. A null shape, or one not
        /// named ChartShapeName, gives default settings and a logged warning. Position is restored
        /// first because InitializeLegendMargin reads Top, and series and categories are read
        /// before the chart-wide settings.
        /// </summary>
        internal override T Initialize<T>(OfficeShape shape)
        {
            var waterfallChartSettings = new WaterfallChartSettings();

            if (shape == null)
            {
                LogHelper.Warning("Could not edit the waterfall chart, the selected shape is null.");
                return waterfallChartSettings as T;
            }

            if (shape.Name != ChartShapeName)
            {
                LogHelper.Warning($"Could not edit the waterfall chart with the shape {shape.Name}.");
                return waterfallChartSettings as T;
            }

            // The group includes the background, which reaches 7 points beyond the chart on each
            // side, so adding 7 gives back the Left and Top the chart was drawn at.
            waterfallChartSettings.Left = shape.Left + 2 + 5;
            waterfallChartSettings.Top = shape.Top + 2 + 5;

            var group = shape.AlternativeText.Deserialize<ChartShapeGroup>();

            // Warns the user, with an action opening the license view, when Helper.IsNewVersion
            // reports the stored version as newer; the settings are read anyway.
            if (Helper.IsNewVersion(group.GetVersion()))
            {
                NotificationManager.AddNotification(new LeftPositionNotification("Some options are not available in the current version. Please click here to update Power-user.", "Update Power-user", NotificationType.Error,
                    new NotificationAction(OfficeActions.OpenAboutYourLicenseView), 7));
            }

            string sheetName;
            Range range = ExcelChart.Instance.GetRange(group.RangeName, out sheetName);
            // Quotes the sheet name and uses A1 style, e.g. 'Data'!$B$2:$E$5.
            waterfallChartSettings.RangeAddress = string.Format(@"'{0}'!{1}", sheetName, range.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1, Type.Missing, Type.Missing]);

            InitializeSeries(waterfallChartSettings, shape);
            InitializeCategories(waterfallChartSettings, shape);
            InitializeChart(waterfallChartSettings, shape);

            // The group is kept so that later calls such as GetSerieInfos and GetCategoryInfos can
            // scan its parts.
            waterfallChartSettings.Shape = shape;

            return waterfallChartSettings as T;
        }

        /// <summary>
        /// Builds one series view model per legend label, naming it from the label shape, with its
        /// fill from the matching color square and its label color from a matching value label. The
        /// first series becomes the current one and its colors seed the color pickers.
        /// </summary>
        private void InitializeSeries(WaterfallChartSettings waterfallChartSettings, OfficeShape shape)
        {
            var seriesList = new List<PuSerieViewModel>();

            foreach (OfficeShape curShape in shape.GroupItems)
            {
                switch (curShape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_SERIE_SHAPE":
                        var tag = curShape.AlternativeText;
                        var userSerie = new PuSerieViewModel
                        {
                            Serie = tag.Deserialize<PuSerie>()
                        };

                        userSerie.Serie.Name = GetSerieName(curShape);
                        userSerie.FillColor = GetSerieFillColor(shape, userSerie);
                        userSerie.LabelColor = GetSerieLabelColor(shape, userSerie);

                        seriesList.Add(userSerie);
                        break;
                }
            }

            if (seriesList.Count > 0)
            {
                waterfallChartSettings.CurrentSeriesIndex = 0;
                waterfallChartSettings.NewHexaColor = seriesList[0].FillColor.PuColor.HexaColor;
                waterfallChartSettings.NewHexaColor2 = seriesList[0].LabelColor.PuColor.HexaColor;
            }

            waterfallChartSettings.Series = seriesList;
        }

        /// <summary>
        /// One category per caption under a column, named from the caption shape; the first
        /// category's total flag seeds the editor.
        /// </summary>
        private void InitializeCategories(WaterfallChartSettings waterfallChartSettings, OfficeShape shape)
        {
            var categoryList = new List<PuCategoryViewModel>();

            foreach (OfficeShape curShape in shape.GroupItems)
            {
                switch (curShape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_CATEGORY_SHAPE":
                        var tag = curShape.AlternativeText;
                        var powerUserCategory = new PuCategoryViewModel();
                        powerUserCategory.Category = tag.Deserialize<PuCategory>();
                        powerUserCategory.Category.Name = GetSerieName(curShape);

                        categoryList.Add(powerUserCategory);
                        break;
                }
            }

            if (categoryList.Count > 0)
            {
                waterfallChartSettings.CurrentCategoriesIndex = 0;
                waterfallChartSettings.IsTotal = categoryList[0].Category.IsTotal;
            }

            waterfallChartSettings.Categories = categoryList;
        }

        /// <summary>
        /// Number formats run before totals because InitializeTotals formats values with the
        /// decimal counts found here and compares them with the label text.
        /// </summary>
        private void InitializeChart(WaterfallChartSettings waterfallChartSettings, OfficeShape shape)
        {
            InitializeTitle(waterfallChartSettings, shape);
            InitializeBorders(waterfallChartSettings, shape);
            InitializeNumberFormats(waterfallChartSettings, shape);
            InitializeTotals(waterfallChartSettings, shape);
            InitializeLegendMargin(waterfallChartSettings, shape);
        }

        /// <summary>
        /// Fill of the legend square whose tagged series has a matching Id, or white when none
        /// matches.
        /// </summary>
        private static PuColorViewModel GetSerieFillColor(OfficeShape shape, PuSerieViewModel serieVm)
        {
            foreach (OfficeShape curShape in shape.GroupItems)
            {
                switch (curShape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE":
                        var tag = curShape.AlternativeText;
                        var userSerie = new PuSerieViewModel
                        {
                            Serie = tag.Deserialize<PuSerie>()
                        };

                        if (serieVm.Serie.Id == userSerie.Serie.Id)
                        {
                            return new PuColorViewModel(new PuColor(curShape.FillForeColorRgb));
                        }
                        break;
                }
            }

            return new PuColorViewModel(new PuColor("#FFFFFF"));
        }

        /// <summary>
        /// Font color of the first value label whose tag's first series matches by Id, or black
        /// when none does.
        /// </summary>
        private static PuColorViewModel GetSerieLabelColor(OfficeShape shape, PuSerieViewModel serieVm)
        {
            foreach (OfficeShape curShape in shape.GroupItems)
            {
                switch (curShape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE":
                        var tag = curShape.AlternativeText;
                        var userSerie = new PuSerieViewModel
                        {
                            Serie = tag.Deserialize<PuSeries>().Serie1
                        };

                        if (serieVm.Serie.Id == userSerie.Serie.Id)
                        {
                            return new PuColorViewModel(new PuColor(curShape.FontFillForeColorRgb));
                        }
                        break;
                }
            }

            return new PuColorViewModel(new PuColor("#000000"));
        }

        /// <summary>
        /// Raises the decimal settings to the largest decimal count found in any value label's
        /// value and percentage parts, capped at MAX_DECIMALS; they are never lowered here. Labels
        /// showing 12.5 and 3.125 give 3 value decimals, and 11 decimals would give 9.
        /// </summary>
        private void InitializeNumberFormats(WaterfallChartSettings waterfallChartSettings, OfficeShape shape)
        {
            foreach (OfficeShape curShape in shape.GroupItems)
            {
                // Every group item is offered to TryInitializeThousandsSeparator, not only the
                // labels.
                TryInitializeThousandsSeparator(waterfallChartSettings, curShape);

                switch (curShape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE":
                        var text = curShape.Text;
                        var firstPart = GetDataLabelValue(text);
                        var secondPart = GetDataLabelPercentage(text);

                        var count = Helper.GetDecimalsCount(firstPart);
                        if (count > waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues)
                        {
                            if (count <= MAX_DECIMALS)
                            {
                                waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues = count;
                            }
                            else
                            {
                                waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues = MAX_DECIMALS;
                            }
                        }

                        var count2 = Helper.GetDecimalsCount(secondPart);
                        if (count2 > waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)
                        {
                            if (count2 <= MAX_DECIMALS)
                            {
                                waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = count2;
                            }
                            else
                            {
                                waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = MAX_DECIMALS;
                            }
                        }

                        break;
                }
            }
        }
        
        /// <summary>
        /// Infers which total options were on by checking whether each label's text contains the
        /// value or percentage formatted with the current settings; a check can only switch an
        /// option on.
        /// </summary>
        private static void InitializeTotals(WaterfallChartSettings waterfallChartSettings, OfficeShape shape)
        {
            foreach (OfficeShape curShape in shape.GroupItems)
            {
                // Connectors and the axis are passed over before their tags and text are read.
                if (curShape.Name == "POWER_USER_WATER_FALL_CHART_CONNECTING_LINES")
                {
                    continue;
                }

                if (curShape.Name == "POWER_USER_WATER_FALL_CHART_AXIS")
                {
                    continue;
                }

                var tag = curShape.AlternativeText;
                var text = curShape.Text;

                switch (curShape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_SERIE_SHAPE":
                        // A legend label without a colon is passed over, so it switches neither
                        // series option on.
                        if (!text.Contains(":"))
                        {
                            continue;
                        }
                        var musSerie = tag.Deserialize<PuSerie>();

                        if (text.Contains(GetWeightValue(musSerie, waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues)))
                        {
                            waterfallChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = true;
                        }

                        if (text.Contains(GetPercentageValue(musSerie, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)))
                        {
                            waterfallChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = true;
                        }

                        break;

                    // The label above each column: each option is switched on when its formatted
                    // amount appears in the text.
                    case "POWER_USER_WATER_FALL_CHART_CATEGORY_LABEL_SHAPE":
                        var musSerie2 = tag.Deserialize<PuSerie>();

                        if (text.Contains(GetWeightValue(musSerie2, waterfallChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                            waterfallChartSettings.ExcelChartsNumberFormatsDecimalsValues)))
                        {
                            waterfallChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = true;
                        }

                        if (text.Contains(GetPercentageValue(musSerie2, waterfallChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)))
                        {
                            waterfallChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = true;
                        }
                        break;

                    // Value labels set both options directly from their text, so the last such
                    // label in the group decides them.
                    case "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE":
                        waterfallChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked = HasDataLabelValue(text);
                        waterfallChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked = HasDataLabelPercentage(text);
                        break;
                }
            }
        }

        /// <summary>
        /// Recovers the legend margins CreateSerieShapes used by inverting its placement formulas.
        /// An axis ending at 900 and a square at left 940 give a left margin of 940 - 20 - 900 =
        /// 20.
        /// </summary>
        private void InitializeLegendMargin(WaterfallChartSettings waterfallChartSettings, OfficeShape shape)
        {
            float left = 0;
            float top = 0;
            float axeRight = 0;

            foreach (OfficeShape curShape in shape.GroupItems)
            {
                switch (curShape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE":
                        left = curShape.Left;
                        // top starts at 0, so Min yields 0 on the first square and the check below
                        // takes that square's Top; after that Min keeps the smallest Top, e.g. 100
                        // then 117 leaves 100.
                        top = Math.Min(top, curShape.Top);
                        if (Helper.AreEquals(top, 0))
                        {
                            top = curShape.Top;
                        }
                        break;
                    case "POWER_USER_WATER_FALL_CHART_AXIS":
                        axeRight = curShape.Left + curShape.Width;
                        break;
                }
            }

            waterfallChartSettings.ExcelChartLegendLeftMargin = left - DEFAULT_LEGEND_MARGIN - axeRight;
            // Inverse of top = Top - margin + 25 in CreateSerieShapes, 25 being CATEGORY_HEIGHT
            // plus CATEGORY_LABEL_HEIGHT.
            waterfallChartSettings.ExcelChartLegendTopMargin = waterfallChartSettings.Top + CATEGORY_HEIGHT + CATEGORY_LABEL_HEIGHT - top;
        }
        #endregion

        /// <summary>
        /// Chooses the row order in CreateChart and the extreme row in IsExtrem; being true,
        /// all-positive columns draw from the last row up and other columns from the first row
        /// down.
        /// </summary>
        private static readonly bool FromFirstSerieToLast = true;
        #endregion
    }
}
