/*
 * Builds a variable-width stacked chart out of plain worksheet rectangles, and can read such a
 * chart back into editable settings. To build one, the column weight over the total weight sets
 * each column's width, and each cell's value over its column weight sets its block's height. The
 * blocks are laid out first in a shape grid indexed by cell row and column, and the legend, column
 * labels and total title are placed from that grid. Every new shape is added to the Excel
 * selection, which is then grouped and tagged with the data range name. To edit, the group's items
 * are found by fixed names and their alternative text, text, colours and positions are turned back
 * into settings.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using ZalbeVik.ViewModels.Charts;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using System;
using System.Collections.Generic;
using System.Linq;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Colors;
using ZaltaVan.Model.Charts;

namespace ZalbeVik.Model.Mekko
{
    /// <summary>
    /// Singleton chart manager for this chart type; the base ChartManager drives it through the
    /// overridden shape-name tests, CreateChart, Initialize and GetSerieInfos.
    /// </summary>
    internal class MekkoManager : ChartManager
    {
        #region Fields

        //synchronisation
        private static readonly object Lock = new object();

        //The static instance created in a thread safe way
        private static volatile MekkoManager _instance;

        //Properties
        private const int TotalHeight = 200;
        /// <summary>
        /// Plot area size in points: every column width is a share of 400 and every column's block
        /// heights are shares of 200.
        /// </summary>
        private const int TotalWidth = 400;
        /// <summary>
        /// Gap in points between the right edge of the plot and the legend swatches, added on top
        /// of the user's legend left margin.
        /// </summary>
        private const int DefaultLegendMargin = 20;
        /// <summary>
        /// Side length of a legend swatch. It is also the height of the title band, which is why
        /// the plot starts this far below the chart top.
        /// </summary>
        private const int SerieColorWidth = 15;

        /// <summary>
        /// Static, so shared by every call; CreateChart zeroes both before drawing, and the legend
        /// and column-label passes raise them to the widest legend label and the tallest column
        /// label.
        /// </summary>
        private static float _maxSerieWidth;
        private static float _maxMarketHeight;
        /// <summary>
        /// Alternative text put on blocks and labels whose value rounds to zero; they stay in place
        /// during layout and are deleted only after grouping.
        /// </summary>
        private const string DeleteTag = "POWER_USER_DELETE_TAG";

        /// <summary>
        /// Upper bound on the decimal counts read back from existing data labels in
        /// InitializeNumberFormats.
        /// </summary>
        private const int MaxDecimals = 9; 

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Create a new instance of MekkoManager class.
        /// </summary>
        private MekkoManager()
        {

        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the single instance of MekkoManager.
        /// </summary>
        public static MekkoManager Instance
        {
            // Double-checked locking: the first null test skips the lock once the instance exists,
            // and the second one, inside the lock, stops two threads that both saw null from each
            // creating an instance. The field is volatile so a thread outside the lock sees the
            // fully built object.
            get
            {
                if (_instance != null) return _instance;
                lock (Lock)
                {
                    if (_instance == null)
                    {
                        _instance = new MekkoManager();
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Chart type and task pane the base class uses to route editing to this manager.
        /// </summary>
        internal override ExcelChartType ExcelChartType => ExcelChartType.Mekko;
        protected override TaskPaneEnum ChartTaskPaneEnum => TaskPaneEnum.ExcelMekkoChart;

        /// <summary>
        /// Name given to the grouped chart shape; Initialize refuses any shape whose name differs.
        /// </summary>
        internal override string ChartShapeName => "POWER_USER_MEKKO_CHART";
        internal override string TotalChartShapeName => "POWER_USER_MEKKO_CHART_TOTAL_SHAPE";

        #endregion Properties

        #region Methods

        #region Public methods

        /// <summary>
        /// The legend swatch and the data blocks are the shapes that take the chart's border
        /// settings.
        /// </summary>
        internal override bool IsBorderShape(string shapeName)
        {
            switch (shapeName)
            {
                case "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE":
                case "POWER_USER_MEKKO_CHART_DATA_SHAPE":
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Only the coloured value blocks count as data shapes; their overlaid text boxes are
        /// tested separately as data labels.
        /// </summary>
        protected override bool IsDataShape(string shapeName)
        {
            switch (shapeName)
            {
                case "POWER_USER_MEKKO_CHART_DATA_SHAPE":
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Data labels are the borderless text boxes laid over each block; they hold the PuSeries
        /// pair used to match labels back to series.
        /// </summary>
        protected override bool IsDataLabelShape(string shapeName)
        {
            switch (shapeName)
            {
                case "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE":
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// This chart has no shapes of the series kind, so every name is rejected here.
        /// </summary>
        protected override bool IsSerieShape(string shapeName)
        {
            return false;
        }

        /// <summary>
        /// Column labels under the plot count as category shapes.
        /// </summary>
        protected override bool IsCategoryShape(string shapeName)
        {
            switch (shapeName)
            {
                case "POWER_USER_MEKKO_CHART_MARKET_SHAPE":
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// The legend swatch and its text label both count as legend shapes.
        /// </summary>
        protected override bool IsLegendShape(string shapeName)
        {
            switch (shapeName)
            {
                case "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE":
                case "POWER_USER_MEKKO_CHART_SERIE_SHAPE":
                    return true;

                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Entry point from the user interface: asks for a data range and returns without drawing
        /// anything when none is given.
        /// </summary>
        internal override void CreateChart()
        {
            var selectedRange = SelectRange(SELECT_DATA_SOURCE_PROMPT, RangeSelectionTitle, "");

            if (selectedRange == null) return;


            // Creating makes the generic CreateChart post the "chart created" notification at the
            // end.
            var chartSheetSettings = new MekkoChartSettings { Creating = true, ShouldRefreshPane = true};

            // Position
            chartSheetSettings.Left = (float) selectedRange.Left + (float) selectedRange.Width + 40f;
            // Example: a range with Left 10, Width 200 and Top 30 puts the chart at Left 250, Top
            // 50, just right of the data.
            chartSheetSettings.Top = (float) selectedRange.Top + 20f;

            // The active sheet is passed both as the data sheet and as the chart sheet, so the
            // chart is drawn next to its data.
            var sheetName = ConstantsExcel.Instance.ActiveSheet.Name;


            CreateChart(chartSheetSettings, sheetName, sheetName, selectedRange);
        }

        /// <summary>
        /// Validates the data, builds every part of the chart in a fixed order, groups the
        /// selection and cleans up zero-value parts. Returns false on wrong settings, a missing
        /// sheet or invalid data. The outer finally turns screen updating back on even when a step
        /// throws.
        /// </summary>
        protected override bool CreateChart<T>(PuAddress puAddressDatas, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            try
            {
                // Only MekkoChartSettings can be used; any other settings type is logged and
                // rejected.
                var mekkoChartSettings = excelChartSettings as MekkoChartSettings;

                if (mekkoChartSettings == null)
                {
                    LogHelper.Warning($"An error occured while creating the {ChartName} chart");
                    return false;
                }

                // Unselect shapes if one is still selected
                WorksheetManager.Instance.UnSelectShapes();

                // Sheets[...] returns an object; the as-cast gives null for a sheet that isn't a
                // worksheet, which ends creation quietly.
                var chartWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[chartSheetName] as Worksheet;

                if (chartWorksheet == null)
                {
                    return false;
                }

                // Screen updating stays off while shapes are made; Calculate refreshes formula
                // results before any weight or cell value is read.
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                ConstantsExcel.Instance.Application.Calculate();

                var totalWeight = puAddressDatas.GetTotalWeight();

                // The total weight divides every block width and percentage, so creation stops
                // here when it has no value.
                if (!totalWeight.HasValue())
                {
                    NotificationManager.AddNotification(new LeftPositionNotification("Mekko sheet can't have null or negative values.", "Data not valid", NotificationType.Error, 7));
                    return false;
                }

                if (!IsDataAreaValid(puAddressDatas))
                {
                    NotificationManager.AddNotification(new LeftPositionNotification("The data area is not valid.", "Data not valid", NotificationType.Error, 7));
                    return false;
                }

                var companySeries = new List<PuSerie>();//Series of the user area, companySeries.count = LastRow - StartRow + 1
                FillSeries(dataSheetName, puAddressDatas, companySeries, true);

                var marketSeries = new List<PuSerie>();//Series of each column weight, marketSeries.count = LastColumn - StartColumn + 1
                FillCategories(dataSheetName, puAddressDatas, marketSeries, true);

                // Resets the static size trackers so a chart doesn't inherit sizes measured for an
                // earlier chart.
                _maxMarketHeight = _maxSerieWidth = 0;

                try
                {
                    //Activate the worksheet used by the user to begin the chart selection on the right page
                    ConstantsExcel.Instance.Application.ScreenUpdating = true;
                    // Activating the chart sheet is needed before the shapes on it can be selected
                    // and grouped; screen updating is turned on only for this switch and then
                    // turned off again by the finally.
                    chartWorksheet.Activate();
                }
                finally
                {
                    ConstantsExcel.Instance.Application.ScreenUpdating = false;
                }
                
                var formes = new OfficeShape[puAddressDatas.LastRow + 1, puAddressDatas.LastColumn + 1]; //puAddressDatas.LastRow + 1 for 0->LastRow

                //Create shapes
                CreateDataShapes(mekkoChartSettings, chartWorksheet, dataSheetName, formes, puAddressDatas, companySeries, marketSeries);
                CreateSerieShapes(mekkoChartSettings, chartWorksheet, formes, puAddressDatas, companySeries);
                CreateMarketShapes(mekkoChartSettings, chartWorksheet, formes, puAddressDatas, marketSeries);
                // Order matters: the data pass is the only one that replaces the selection and
                // fills the shape grid; the legend, column labels and title are placed from that
                // grid, and the background comes last.
                CreateTotalShape(mekkoChartSettings, chartWorksheet, formes, puAddressDatas);
                CreateBackgroundShape(chartWorksheet);

                //Group shapes
                chartWorksheet.Activate();
                // Groups whatever is selected, which at this point is every shape the steps above
                // created and selected.
                dynamic groupSelection = ConstantsExcel.Instance.Application.Selection.Group();

                groupSelection.Name = ChartShapeName;
                ShapeRange g = groupSelection.ShapeRange;

                // The group's alternative text holds the data range name, which Initialize later
                // uses to find the source range again.
                var chartShapeGroup = new ChartShapeGroup(puAddressDatas.RangeName);

                g.AlternativeText = chartShapeGroup.Serialize();

                // Walks the 1-based group items from last to first so deleting an item doesn't
                // shift the indexes still to be visited.
                for (var i = g.GroupItems.Count; i >= 1; i--)
                {
                    Shape shape = g.GroupItems.Item(i);

                    // Blocks and labels tagged as zero-valued were needed only as position anchors
                    // during layout, so they are removed here.
                    if (!string.IsNullOrEmpty(shape.AlternativeText) && shape.AlternativeText == DeleteTag)
                    {
                        // The shape is made visible before Delete is called on it.
                        shape.Visible = MsoTriState.msoTrue;
                        shape.Delete();
                    }
                    else if (shape.Name == "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE")
                    {
                        // Puts the labels in front of the blocks and the background, so the text
                        // stays readable.
                        shape.ZOrder(MsoZOrderCmd.msoBringToFront);
                    }
                }

                //Select group
                groupSelection.Select();

                if (mekkoChartSettings.Creating)
                {
                    var notification = new LeftPositionNotification("A Mekko chart was created. Right click it and select 'Edit Mekko chart' to customize it.", "Mekko chart created", NotificationType.Success, 7);
                    NotificationManager.AddNotification(notification);
                }

                return true;
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Creates one coloured block and one overlaid text label for every cell whose row and
        /// column both have a weight, column by column and top to bottom. The block is stored in
        /// the grid at [row, column], and later blocks are placed from the blocks already stored.
        /// Skipped rows or columns leave null grid entries, and the neighbour lookups step over
        /// them.
        /// </summary>
        private void CreateDataShapes(MekkoChartSettings mekkoChartSettings, Worksheet chartWorksheet, string dataSheetName, OfficeShape[,] formes, PuAddress puAddress, List<PuSerie> companySeries, List<PuSerie> marketSeries)
        {
            var firstShape = true;
            var left = mekkoChartSettings.Left;
            // Blocks start one title-band height below the chart top, under the total text box
            // that CreateTotalShape places there.
            var top = mekkoChartSettings.Top + SerieColorWidth;

            var totalWeight = puAddress.GetTotalWeight();
            for (var c = puAddress.StartColumn; c <= puAddress.LastColumn; ++c)
            {
                for (var r = puAddress.StartRow; r <= puAddress.LastRow; ++r)
                {
                    var colWeight = puAddress.GetColumnWeight(c);
                    // A column or row without a weight gets no block at all, so the grid entry
                    // stays null.
                    if (!colWeight.HasValue()) continue;

                    var rowWeight = puAddress.GetRowWeight(r);
                    if (!rowWeight.HasValue()) continue;

                    if (colWeight.HasValue() && rowWeight.HasValue())
                    {
                        var wbCell = puAddress.GetCell(c, r);

                        // Example: total weight 1000, column weight 250 and cell value 50 give a
                        // width of 400*250/1000 = 100 and a height of 200*50/250 = 40.
                        var currentShapeWidth = TotalWidth * (float)colWeight / (float)totalWeight;
                        var currentShapeHeight = TotalHeight * (float)wbCell.Value / (float)colWeight;

                        //Data shape
                        var shape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet,MsoAutoShapeType.msoShapeRectangle, left, top, currentShapeWidth, currentShapeHeight);
                        shape.SetDefaultValues();
                        shape.Name = "POWER_USER_MEKKO_CHART_DATA_SHAPE";
                        
                        // Series lists are zero-based while r and c are sheet indexes, hence the
                        // StartRow and StartColumn offsets.
                        var companySerie = companySeries[r - puAddress.StartRow];
                        var marketSerie = marketSeries[c - puAddress.StartColumn];

                        var series = new PuSeries(companySerie, marketSerie);
                        // The block's alternative text holds the row (company) series and the
                        // column (market) series, which editing later matches by Id.
                        shape.AlternativeText = series.Serialize();
                        
                        SetShapeBorder(mekkoChartSettings, shape);

                        //Data text shape
                        var textShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left, top, currentShapeWidth, currentShapeHeight);
                        textShape.SetDefaultValues();
                        textShape.RemoveShapeEffects();
                        textShape.RemoveMargins();
                        textShape.LineVisible = MsoTriState.msoFalse;
                        textShape.Name = "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE";

                        //Keep reference of the first clumn shapes for a next column shape position
                        formes[r, c] = shape;

                        //Manage bottom or top shapes if not first row 
                        if (r > puAddress.StartRow)
                        {
                            // Stacks the block under the lowest block already placed in this
                            // column; with none, it keeps the plot top. Example: a block above at
                            // Top 115 and Height 40 puts this one at Top 155.
                            var previousShape = GetPreviousShapeByColumn(formes, r, c);
                            shape.Top = (previousShape?.Top ?? top) + (previousShape?.Height ?? 0);
                            textShape.Top = shape.Top;
                        }

                        //Manage left or right shapes if not first column 
                        if (c > puAddress.StartColumn)
                        {
                            // Puts the block just right of the nearest block to its left in the
                            // same row, so a skipped column doesn't leave a gap.
                            var previousShape = GetPreviousShapeByRow(formes, r, c);
                            shape.Left = (previousShape?.Left ?? left) + (previousShape?.Width ?? 0);
                            textShape.Left = shape.Left;
                        }

                        //Select
                        shape.Select(firstShape);
                        textShape.Select(false);
                        if (firstShape) firstShape = false;


                        //Shapes datas
                        var wb = new ZaltaVan.Model.Excel.PuCell(ConstantsExcel.Instance.Application, dataSheetName, r, c);
                        // The label percentage is the cell's share of the whole chart, not of its
                        // column: a value of 50 with a total of 1000 gives 0.05.
                        var pc = new PuSerie("", wb.Value, wb.Value/totalWeight) { Id = companySeries[r - puAddress.StartRow].Id };

                        textShape.Text = GetDataShapeText(
                            pc.Value,
                            mekkoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked,
                            mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                            mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                            pc.Percentage,
                            mekkoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked,
                            mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                        textShape.TextFrameAutoSize = true;

                        series.DataSerie = pc;
                        // The label's alternative text is the block's pair plus this data series,
                        // so the label alone can give value, percentage and series Id.
                        textShape.AlternativeText = series.Serialize();

                        // Values that are zero after scaling by 100 and converting, for example
                        // 0.004 giving 0.4 and then 0, are tagged for removal after grouping.
                        if (Convert.ToInt64(wbCell.Value * 100) == 0)
                        {
                            shape.AlternativeText = textShape.AlternativeText = DeleteTag;
                        }

                        //Set colors
                        PuSerieSettings serieSettings;
                        // Saved settings are looked up by the row series name; a series with no
                        // entry gets the default colour for its row and white label text.
                        if (mekkoChartSettings.SeriesSettings.TryGetValue(companySerie.Name, out serieSettings))
                        {
                            shape.FillForeColorRgb = serieSettings.FillColor.Rgb;
                            textShape.FillForeColorRgb = serieSettings.FillColor.Rgb;
                            textShape.FontFillForeColorRgb = serieSettings.LabelColor.Rgb;
                            textShape.FontSize = serieSettings.LabelSize;
                            textShape.FontBold = serieSettings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                            textShape.FontItalic = serieSettings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        }
                        else
                        {
                            shape.FillForeColorRgb = GetDefaultColor(puAddress, r);
                            textShape.FillForeColorRgb = GetDefaultColor(puAddress, r);
                            textShape.FontFillForeColorRgb = new PuColor("#FFFFFF").Rgb;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws one legend entry per weighted row, a coloured swatch and a text label, in a column
        /// to the right of the plot. The top comes from the chart top minus the legend top margin,
        /// and the left comes from the right edge of the plot's last column.
        /// </summary>
        private void CreateSerieShapes(MekkoChartSettings mekkoChartSettings, Worksheet chartWorksheet, OfficeShape[,] formes, PuAddress puAddress, List<PuSerie> series)
        {
            var top = mekkoChartSettings.Top - mekkoChartSettings.ExcelChartLegendTopMargin + SerieColorWidth;
            // A block of the rightmost column that has blocks gives the right edge of the plot.
            var previousShape = GetLastColumnShape(formes, puAddress.LastRow + 1, puAddress.LastColumn);
                //Shapes margin = DefaultLegendMargin
            var currentLeft = previousShape.Left + previousShape.Width + DefaultLegendMargin + mekkoChartSettings.ExcelChartLegendLeftMargin;

            // Rows without a weight are skipped, but rowIndex still counts them, so their slot
            // stays empty in the legend.
            for (int i = puAddress.StartRow; i <= puAddress.LastRow; ++i)
            {
                var rowIndex = i - puAddress.StartRow;

                var rowWeight = puAddress.GetRowWeight(i);
                if (!rowWeight.HasValue()) continue;

                var serie = series[i - puAddress.StartRow];

                // Each entry takes 17 points: a 15-point swatch plus a 2-point gap. Example: with
                // StartRow 3, row 5 has rowIndex 2 and sits at top + 34.
                var currentTop = top + rowIndex * 17; //   15 + 2

                //SerieColorShape
                var serieColorShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, currentLeft, currentTop, SerieColorWidth, SerieColorWidth);
                serieColorShape.SetDefaultValues();
                SetShapeBorder(mekkoChartSettings, serieColorShape);

                serieColorShape.Name = "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE";
                // The swatch and its label hold the same serialized series; GetSerieFillColor
                // matches swatches to labels through its Id.
                serieColorShape.AlternativeText = serie.Serialize();
                serieColorShape.Select(false);

                //SerieShape
                var serieShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, currentLeft + SerieColorWidth, currentTop, SerieColorWidth, SerieColorWidth);
                serieShape.SetDefaultValues();
                serieShape.Name = "POWER_USER_MEKKO_CHART_SERIE_SHAPE";
                serieShape.AlternativeText = serie.Serialize();
                serieShape.Select(false);

                serieShape.Text = GetSerieShapeText(serie, mekkoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked, 
                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                    mekkoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked,                    
                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage,
                    mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);

                serieShape.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorNone;
                serieShape.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                serieShape.FillVisible = MsoTriState.msoFalse;
                serieShape.LineVisible = MsoTriState.msoFalse;
                // Settings that depend on the text are applied after it is set; the label then
                // grows to fit the text, and its width feeds _maxSerieWidth.
                serieShape.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;

                if (serieShape.Width > _maxSerieWidth)
                {
                    _maxSerieWidth = serieShape.Width;
                }

                PuSerieSettings settings;
                // Uses the saved fill colour for the series name when there is one, else the same
                // row default colour used for the blocks, so the swatch matches its blocks.
                if (mekkoChartSettings.SeriesSettings.TryGetValue(serie.Name, out settings))
                {
                    serieColorShape.FillForeColorRgb = settings.FillColor.Rgb;
                }
                else
                {
                    serieColorShape.FillForeColorRgb = GetDefaultColor(puAddress, i);
                }

                serieColorShape.LineVisible = MsoTriState.msoFalse;
            }
        }

        /// <summary>
        /// Puts one label under each weighted column, below the column's bottom block, as wide as
        /// the column and 40 points tall before it is fitted to its text.
        /// </summary>
        private static void CreateMarketShapes(MekkoChartSettings mekkoChartSettings, Worksheet chartWorksheet, OfficeShape[,] formes, PuAddress puAddress, List<PuSerie> series)
        {
            var legendSize = 40;
            for (var i = puAddress.StartColumn; i <= puAddress.LastColumn; ++i)
            {
                var colWeight = puAddress.GetColumnWeight(i);
                if (!colWeight.HasValue()) continue;

                // Searching every grid row of column i returns that column's bottom block, so the
                // label sits right under it.
                var referenceShape = GetPreviousShapeByColumn(formes, puAddress.LastRow + 1, i);

                var shapeMarket = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet,MsoAutoShapeType.msoShapeRectangle, referenceShape.Left, referenceShape.Top + referenceShape.Height, referenceShape.Width, legendSize);
                shapeMarket.SetDefaultValues();

                var serie = series[i - puAddress.StartColumn];
                shapeMarket.Name = "POWER_USER_MEKKO_CHART_MARKET_SHAPE";
                shapeMarket.AlternativeText = serie.Serialize();
                shapeMarket.Select(false);
                shapeMarket.WordWrap = MsoTriState.msoTrue;
                shapeMarket.Text = GetMarketShapeText(serie, true, mekkoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked,
                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues, mekkoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked,
                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                shapeMarket.VerticalAlignment = XlVAlign.xlVAlignTop;
                shapeMarket.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
                // Centres the label again after the size fit changed its width: a column at Left
                // 100 and Width 80 with a label shrunk to 60 gives Left 110.
                shapeMarket.Left = referenceShape.Left + (referenceShape.Width - shapeMarket.Width)/2;

                shapeMarket.FillVisible = MsoTriState.msoFalse;
                shapeMarket.LineVisible = MsoTriState.msoFalse;

                shapeMarket.RemoveMargins();

                // Tracks the tallest column label in the static field that CreateChart reset.
                if (shapeMarket.Height > _maxMarketHeight)
                {
                    _maxMarketHeight = shapeMarket.Height;
                }
            }
        }

        /// <summary>
        /// Adds the bold title text box above the plot; it spans from the chart's left edge to the
        /// right edge of the last column.
        /// </summary>
        private void CreateTotalShape(MekkoChartSettings mekkoChartSettings, Worksheet chartWorksheet, OfficeShape[,] formes, PuAddress puAddress)
        {
            var referenceShape = GetLastColumnShape(formes, puAddress.LastRow + 1, puAddress.LastColumn);
            var width = referenceShape.Left + referenceShape.Width - mekkoChartSettings.Left;

            // The serialized series holds the chart title and the total weight, with a percentage
            // of 0, for use when the chart is edited.
            var pc = new PuSerie(mekkoChartSettings.ExcelChartTitle, puAddress.GetTotalWeight(), 0);

            // 15 points tall at the chart top, filling the band left free when CreateDataShapes
            // moved the plot down by SerieColorWidth.
            var shapeTotal = WorksheetManager.Instance.CreateTextBox(chartWorksheet, 
                MsoTextOrientation.msoTextOrientationHorizontal, 
                mekkoChartSettings.Left, 
                mekkoChartSettings.Top, 
                width, 
                SerieColorWidth);
            shapeTotal.SetDefaultValues();
            shapeTotal.Name = TotalChartShapeName;
            shapeTotal.AlternativeText = pc.Serialize();
            shapeTotal.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorNone;
            shapeTotal.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            shapeTotal.Text = GetTotalShapeText(pc, mekkoChartSettings.ExcelChartsTotalsChartValuesNumberIsChecked, mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues);

            shapeTotal.FontBold = MsoTriState.msoTrue;

            shapeTotal.LineVisible = MsoTriState.msoFalse;
            shapeTotal.Select(false);
        }

        /// <summary>
        /// Adds a white rectangle with no outline, sized by GetBackgroundShapeDimension on the
        /// chart sheet, and sends it behind the shapes already drawn.
        /// </summary>
        private static void CreateBackgroundShape(Worksheet chartWorksheet)
        {
            var backDimension = GetBackgroundShapeDimension(chartWorksheet);

            var backgroundRect = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, backDimension.Left, backDimension.Top, backDimension.Width, backDimension.Height);
            backgroundRect.SetDefaultValues();
            backgroundRect.Name = "POWER_USER_MEKKO_CHART_BACKGROUND_SHAPE";
            backgroundRect.FillForeColorRgb = new PuColor("#FFFFFF").Rgb;
            backgroundRect.LineVisible = MsoTriState.msoFalse;
            backgroundRect.ZOrder(MsoZOrderCmd.msoSendToBack);

            // Selected with false like the other parts so it joins the group.
            backgroundRect.Select(false);
        }

        /// <summary>
        /// Scans columns 0 to colIndex-1 of one grid row and returns the last non-null entry, the
        /// nearest block to the left, or null when there is none.
        /// </summary>
        private static OfficeShape GetPreviousShapeByRow(OfficeShape[,] formes, int rowIndex, int colIndex)
        {
            OfficeShape shape = null;

            for (var i = 0; i < colIndex; ++i)
            {
                var tempShape = formes[rowIndex, i];
                if (tempShape != null)
                {
                    shape = tempShape;
                }
            }

            return shape;
        }

        /// <summary>
        /// Returns a shape above rowIndex from the rightmost column at or before columnIndex that
        /// has one, or null if there is none.
        /// </summary>
        private static OfficeShape GetLastColumnShape(OfficeShape[,] formes, int rowIndex, int columnIndex)
        {
            for (var column = columnIndex; column >= 0; --column)
            {
                var shape = GetPreviousShapeByColumn(formes, rowIndex, column);
                if (shape != null)
                {
                    return shape;
                }
            }

            return null;
        }

        /// <summary>
        /// Scans rows 0 to rowIndex-1 of one grid column and returns the last non-null entry, the
        /// lowest block above rowIndex, or null. Passing LastRow + 1 searches the whole column.
        /// </summary>
        private static OfficeShape GetPreviousShapeByColumn(OfficeShape[,] formes, int rowIndex, int columnIndex)
        {
            OfficeShape shape = null;

            for (var i = 0; i < rowIndex; ++i)
            {
                var tempShape = formes[i, columnIndex];
                if (tempShape != null)
                {
                    shape = tempShape;
                }
            }

            return shape;
        }

        /// <summary>
        /// Builds the style of one series for the editor: colours come from the view model, while
        /// bold, italic and font size are read from the chart's shapes for that series. Returns
        /// null when the index is outside the series list.
        /// </summary>
        internal override PuSerieSettings GetSerieInfos(ExcelChartSettings excelChartSettings, int selectedIndex)
        {
            if (excelChartSettings.Series.Count <= selectedIndex || selectedIndex < 0)
            {
                return null;
            }

            var serieVm = excelChartSettings.Series[selectedIndex];

            var newColor = serieVm.FillColor.PuColor;
            var newColor2 = serieVm.LabelColor.PuColor;

            var isBold = false;
            var isItalic = false;
            // Defaults used when no shape of this series is found: not bold, not italic, size 12.
            float size = 12;

            var chartShapeGroup = excelChartSettings.Shape.AlternativeText.Deserialize<ChartShapeGroup>();

            //Manage the decimals change in one major version
            var isNew460 = false;
            Version version;
            if (Version.TryParse(((TaskPaneShapeGroup)chartShapeGroup).Version, out version))
            {
                var comparison = version.CompareTo(new Version("1.6.469.0"));
                if (comparison >= 0)
                {
                    isNew460 = true;
                }
            }

            foreach (var shape in excelChartSettings.Shape.GroupItems)
            {
                var serializedSerie = shape.AlternativeText;

                switch (shape.Name)
                {
                    case "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE":
                        if (!isNew460) continue;
                        var series = serializedSerie.Deserialize<PuSeries>();
                        var dataSerieVm = new PuSerieViewModel { Serie = series.Serie1 };

                        // A bold or italic shape sets its flag and no later shape clears it, while
                        // size takes the font size of the last matching shape.
                        if (dataSerieVm.Serie.Id == serieVm.Serie.Id)
                        {
                            if (shape.FontBold == MsoTriState.msoTrue)
                            {
                                isBold = true;
                            }

                            if (shape.FontItalic == MsoTriState.msoTrue)
                            {
                                isItalic = true;
                            }

                            size = shape.FontSize;
                        }

                        break;

                    case "POWER_USER_MEKKO_CHART_DATA_SHAPE":
                        if (isNew460) continue;

                        var data = PuCommon.Model.Helpers.SerializationExtension.Deserialize<PuSeries>(serializedSerie);
                        var dataSerieVm2 = new PuSerieViewModel { Serie = data.Serie1 };

                        if (dataSerieVm2.Serie.Id == serieVm.Serie.Id)
                        {
                            if (shape.FontBold == MsoTriState.msoTrue)
                            {
                                isBold = true;
                            }

                            if (shape.FontItalic == MsoTriState.msoTrue)
                            {
                                isItalic = true;
                            }

                            size = shape.FontSize;
                        }
                        break;
                }
            }

            var mekkoSerieSettings = new PuSerieSettings { Name = serieVm.Serie.Name, IsBold = isBold, IsItalic = isItalic, LabelSize = size, FillColor = newColor, LabelColor = newColor2};
            return mekkoSerieSettings;
        }

        /// <summary>
        /// Rebuilds editable settings from a selected chart group. A null or wrongly named shape
        /// gives default settings, not null, so callers always get an object.
        /// </summary>
        internal override T Initialize<T>(OfficeShape shape)
        {
            var settings = new MekkoChartSettings();

            if (shape == null)
            {
                LogHelper.Warning("Could not edit the mekko chart, the selected shape is null.");
                return settings as T;
            }

            if (shape.Name != ChartShapeName)
            {
                LogHelper.Warning($"Could not edit the mekko chart with the shape {shape.Name}.");
                return settings as T;
            }

            var shapeGroup = shape.AlternativeText.Deserialize<ChartShapeGroup>();
            // When the stored version check reports a newer version, a notification is posted;
            // editing still goes on.
            if (((TaskPaneShapeGroup)shapeGroup).GetVersion().IsNewVersion())
            {
                var notification = new LeftPositionNotification("Some options are not available in the current version. Please click here to update Power-user.", "Update Power-user", NotificationType.Error, new NotificationAction(OfficeActions.OpenAboutYourLicenseView), 7);
                NotificationManager.AddNotification(notification);
            }

            //Get chart range
            string wsName;
            var range = ExcelChart.Instance.GetRange(((TaskPaneShapeGroup)shapeGroup).RangeName, out wsName);
            // Gives the address as a quoted-sheet A1 reference such as 'Data'!$A$1:$D$5 built from
            // the range found by the stored range name.
            settings.RangeAddress = $"'{wsName}'!{range.get_Address(Type.Missing, Type.Missing, XlReferenceStyle.xlA1, Type.Missing, Type.Missing)}";

            InitializeSeries(settings, shape);
            // Series are read before the chart options, and Shape is assigned last.
            InitializeChart(settings, shape);

            settings.Shape = shape;

            return settings as T;
        }

        /// <summary>
        /// Creates one series view model per legend text shape, with its name taken from the shape
        /// and its colours found by series Id among the swatches and data labels.
        /// </summary>
        private void InitializeSeries(MekkoChartSettings mekkoChartSettings, OfficeShape shape)
        {
            var series = new List<PuSerieViewModel>();

            foreach (var groupItem in shape.GroupItems)
            {
                switch (groupItem.Name)
                {
                    case "POWER_USER_MEKKO_CHART_SERIE_SHAPE":
                        var puSerieShape = groupItem.AlternativeText;

                        var serieVm = new PuSerieViewModel { Serie = puSerieShape.Deserialize<PuSerie>() };
                        serieVm.Serie.Name = ChartManager.GetSerieName(groupItem);
                        serieVm.FillColor = GetSerieFillColor(shape, serieVm);
                        serieVm.LabelColor = GetSerieLabelColor(shape, serieVm);
                        series.Add(serieVm);

                        break;
                }
            }

            if (series.Count > 0)
            {
                // With at least one series, the first becomes current and seeds the editor's two
                // colour fields; an empty list is still assigned.
                mekkoChartSettings.CurrentSeriesIndex = 0;
                mekkoChartSettings.NewHexaColor = series[0].FillColor.PuColor.HexaColor;
                mekkoChartSettings.NewHexaColor2 = series[0].LabelColor.PuColor.HexaColor;
            }
            
            mekkoChartSettings.Series = series;
        }

        /// <summary>
        /// Returns the fill colour of the first legend swatch whose series Id matches, or white
        /// when none matches.
        /// </summary>
        private static PuColorViewModel GetSerieFillColor(OfficeShape shape, PuSerieViewModel serieVm)
        {
            foreach (var groupItem in shape.GroupItems)
            {
                switch (groupItem.Name)
                {
                    case "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE":
                        var puSerieShape = groupItem.AlternativeText;

                        var puSerieVm = new PuSerieViewModel { Serie = puSerieShape.Deserialize<PuSerie>() };
                        if (serieVm.Serie.Id == puSerieVm.Serie.Id)
                        {
                            return new PuColorViewModel(new PuColor(groupItem.FillForeColorRgb));
                        }
                        break;
                }
            }

            return new PuColorViewModel(new PuColor("#FFFFFF"));
        }

        /// <summary>
        /// Returns the font colour of the first data label whose row series Id matches, or black
        /// when none matches.
        /// </summary>
        private static PuColorViewModel GetSerieLabelColor(OfficeShape shape, PuSerieViewModel serieVm)
        {
            foreach (var groupItem in shape.GroupItems)
            {
                switch (groupItem.Name)
                {
                    case "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE":
                        var puSerieShape = groupItem.AlternativeText;

                        var series = puSerieShape.Deserialize<PuSeries>();
                        var puSerieVm = new PuSerieViewModel { Serie = series.Serie1};
                        if (serieVm.Serie.Id == puSerieVm.Serie.Id)
                        {
                            return new PuColorViewModel(new PuColor(groupItem.FontFillForeColorRgb));
                        }
                        break;
                }
            }

            return new PuColorViewModel(new PuColor("#000000"));
        }

        /// <summary>
        /// InitializeTotals rebuilds formatted numbers with the decimal and thousands-separator
        /// settings read by InitializeNumberFormats, so the number formats must be read first.
        /// </summary>
        private void InitializeChart(MekkoChartSettings mekkoChartSettings, OfficeShape shape)
        {
            InitializeTitle(mekkoChartSettings, shape);
            InitializeBorders(mekkoChartSettings, shape);
            InitializeNumberFormats(mekkoChartSettings, shape);
            InitializeTotals(mekkoChartSettings, shape);

            InitializeLegendMargin(mekkoChartSettings, shape);
        }

        /// <summary>
        /// Raises the value and percentage decimal settings to the most decimals shown by any data
        /// label, capped at MaxDecimals. The settings only grow. Example: if a label's value shows
        /// 3 decimals and the setting is 1, it becomes 3, and a count of 11 becomes 9.
        /// </summary>
        private void InitializeNumberFormats(MekkoChartSettings mekkoChartSettings, OfficeShape shape)
        {
            foreach (var groupItem in shape.GroupItems)
            {
                TryInitializeThousandsSeparator(mekkoChartSettings, groupItem);

                switch (groupItem.Name)
                {
                    case "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE":
                        var labelText = groupItem.Text;

                        var dataLabelValue = GetDataLabelValue(labelText);
                        var dataLabelPercentage = GetDataLabelPercentage(labelText);

                        var valuesDecimals = Helper.GetDecimalsCount(dataLabelValue);
                        var percentageDecimals = Helper.GetDecimalsCount(dataLabelPercentage);

                        if (valuesDecimals > mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues)
                        {
                            if (valuesDecimals <= MaxDecimals)
                            {
                                mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues = valuesDecimals;
                            }
                            else
                            {
                                mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues = MaxDecimals;
                            }
                        }

                        if (percentageDecimals > mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)
                        {
                            if (percentageDecimals <= MaxDecimals)
                            {
                                mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = percentageDecimals;
                            }
                            else
                            {
                                mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = MaxDecimals;
                            }
                        }
                        break;
                }
            }
        }

        private void InitializeTotals(MekkoChartSettings mekkoChartSettings, OfficeShape shape)
        {
            foreach (var groupItem in shape.GroupItems)
            {
                // Runs for every group item, whatever its name, before the name switch.
                TryInitializeChartValuesNumber(mekkoChartSettings, groupItem); ;

                // The totals flags are found by rendering the serialized weight and percentage
                // with the current formats and checking whether the shape's text contains them.
                var serializedSerie = groupItem.AlternativeText;

                var text = groupItem.Text;

                switch (groupItem.Name)
                {
                    case "POWER_USER_MEKKO_CHART_SERIE_SHAPE":
                        // A legend label without ":" shows only the series name, so it has no
                        // totals to detect.
                        if (!text.Contains(":")) continue;

                        var serieSerie = serializedSerie.Deserialize<PuSerie>();
                        if (text.Contains(GetWeightValue(serieSerie, mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues)))
                        {
                            mekkoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = true;
                        }

                        if (text.Contains(GetPercentageValue(serieSerie, mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)))
                        {
                            mekkoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = true;
                        }

                        break;

                    case "POWER_USER_MEKKO_CHART_MARKET_SHAPE":
                        // A column label without a line break shows only the column name, so it
                        // has no totals to detect.
                        if (!text.Contains("\n")) continue;
                        var marketSerie = serializedSerie.Deserialize<PuSerie>();

                        if (text.Contains(GetWeightValue(marketSerie, mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues)))
                        {
                            mekkoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = true;
                        }

                        if (text.Contains(GetPercentageValue(marketSerie, mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)))
                        {
                            mekkoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = true;
                        }

                        break;

                    case "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE":
                        // Assigned for every data label, so the flags end up matching the last
                        // label visited.
                        mekkoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked = ChartManager.HasDataLabelValue(text);
                        mekkoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked = ChartManager.HasDataLabelPercentage(text);
                        break;
                }
            }
        }

        /// <summary>
        /// Recovers the legend margins from shape positions, reversing the placement in
        /// CreateSerieShapes. The left of the legend swatch and the right edge of the data blocks
        /// give the left margin, and the top block and top swatch give the top margin.
        /// </summary>
        private void InitializeLegendMargin(MekkoChartSettings mekkoChartSettings, OfficeShape shape)
        {
            float marketShapeLeft = 0;
            float marketShapeTop = 0;
            float serieShapeRight = 0;
            float serieShapeTop = 0;

            foreach (var groupItem in shape.GroupItems)
            {
                switch (groupItem.Name)
                {
                    case "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE":
                        marketShapeLeft = groupItem.Left;

                        // A value of 0 means not yet set: the first matching shape sets the value,
                        // and later shapes can only lower it.
                        if (Helper.AreEquals(serieShapeTop, 0))
                        {
                            serieShapeTop = groupItem.Top;
                        }
                        serieShapeTop = Math.Min(serieShapeTop, groupItem.Top);
                        break;

                    case "POWER_USER_MEKKO_CHART_DATA_SHAPE":
                        serieShapeRight = Math.Max(serieShapeRight, groupItem.Left + groupItem.Width);
                        
                        if (Helper.AreEquals(marketShapeTop , 0))
                        {
                            marketShapeTop = groupItem.Top;
                        }
                        marketShapeTop = Math.Min(marketShapeTop, groupItem.Top);
                        break;
                }
            }

            //margin for serie value without any left margin
            mekkoChartSettings.ExcelChartLegendLeftMargin = marketShapeLeft - DefaultLegendMargin - serieShapeRight;
            // Inverts the swatch top of Top - margin + 15 against the block top of Top + 15:
            // blocks at 115 and swatches at 110 give a margin of 5.
            mekkoChartSettings.ExcelChartLegendTopMargin = marketShapeTop - serieShapeTop;
        }

        #endregion

        #endregion
    }
}
