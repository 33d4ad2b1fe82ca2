/*
 * Draws a Mekko chart in Excel as a group of rectangle and text shapes built from a worksheet
 * range, and reads those shapes back into settings when the chart is edited or redrawn. When a
 * chart is created, the range is checked and its rows become series and its columns become
 * categories. The data blocks are drawn next, then the legend, category labels, total title and
 * background. Each shape is selected as it is made, so the final grouping picks up exactly the new
 * shapes. A two-dimensional shape array indexed by sheet row and column is shared by the drawing
 * steps, so the data blocks must be drawn first. Editing goes the other way: Initialize
 * deserializes the group's and children's alternative text and inspects children by name to
 * rebuild MekkoChartSettings, and RefreshCharts redraws every chart it finds, deleting the old
 * group only when the new one was built.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Charts.Mekko;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Serialization.Charts;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Charts;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces;

using NotificationManager = ZaltaVan.Model.Notifications.NotificationManager;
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

using PuSeries = ZaltaVan.Model.Serialization.Charts.PuSeries;

namespace ZalbeVik.Model.Mekko
{
    /// <summary>
    /// Singleton chart manager for the Mekko chart type. The two static size fields below are
    /// shared across every chart it draws, so drawing is not reentrant.
    /// </summary>
    internal class MekkoManagerExcel : ChartManagerExcel
    {
        /// <summary>
        /// Volatile so the double-checked lock below never hands out a reference before the
        /// constructor has finished.
        /// </summary>
        private static volatile MekkoManagerExcel _instance;
        private static readonly object Lock = new object();
        private MekkoManagerExcel()
        {
        }

        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both passed the outer test from each constructing
        /// one.
        /// </summary>
        public static MekkoManagerExcel Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new MekkoManagerExcel();
                        }
                    }
                }

                return _instance;
            }
        }

        public static string TaskPaneTitle => Translations.MEKKO_CHART;

        public override ChartType ChartType => ChartType.Mekko;

        protected override TaskPaneEnum ChartTaskPaneEnum => TaskPaneEnum.ExcelMekkoChart;
        /// <summary>
        /// Plot area size in points. A column's width is its weight's share of TOTAL_WIDTH, and a
        /// block's height is its cell's share of its column's weight times TOTAL_HEIGHT, so a full
        /// column always stacks to 200 points.
        /// </summary>
        private const int TOTAL_HEIGHT = 200;
        private const int TOTAL_WIDTH = 400;
        public override string ChartShapeName => "POWER_USER_MEKKO_CHART";
        public override string TotalChartShapeName => "POWER_USER_MEKKO_CHART_TOTAL_SHAPE";
        /// <summary>
        /// Fixed gap between the right edge of the rightmost column and the legend.
        /// InitializeLegendMargin subtracts it again, so the stored legend margin is only the extra
        /// distance.
        /// </summary>
        private const int DEFAULT_LEGEND_MARGIN = 20;
        /// <summary>
        /// Used as the legend swatch size, the height of the total title row, and the offset that
        /// pushes data blocks down below that title.
        /// </summary>
        private const int SERIES_COLOR_WIDTH = 15;

        /// <summary>
        /// Reset to 0 at the start of each creation, then raised to the widest legend label and the
        /// tallest category label drawn.
        /// </summary>
        private static float _maxSeriesWidth = 0;
        private static float _maxMarketHeight = 0;
        
        /// <summary>
        /// Alternative text that marks a data block and its label whose value rounds to zero at two
        /// decimals. Such shapes are deleted after grouping.
        /// </summary>
        private const string POWER_USER_DELETE_TAG = "POWER_USER_DELETE_TAG";

        /// <summary>
        /// Upper bound for the decimal counts that InitializeNumberFormats recovers from label
        /// text.
        /// </summary>
        private const int MAX_DECIMALS = 9;

        /// <summary>
        /// Legend swatches and data blocks are the shapes that get SetShapeBorder when drawn.
        /// </summary>
        public override bool IsBorderShape(string shapeName)
        {
            if (shapeName == "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE" || shapeName == "POWER_USER_MEKKO_CHART_DATA_SHAPE")
            {
                return true;
            }
           
            return false;
        }

        /// <summary>
        /// Only the coloured data blocks count as data shapes; their overlaid label rectangles do
        /// not.
        /// </summary>
        protected override bool IsDataShape(string shapeName)
        {
            if (shapeName == "POWER_USER_MEKKO_CHART_DATA_SHAPE")
            {
                return true;
            }
           
            return false;
        }

        protected override bool IsDataLabelShape(string shapeName)
        {
            if (shapeName == "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE")
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// No shape in this chart is a series shape. The legend name and swatch shapes are reported
        /// through IsLegendShape instead.
        /// </summary>
        protected override bool IsSeriesShape(string shapeName)
        {
            return false;
        }

        /// <summary>
        /// The text labels drawn under each column are treated as category shapes.
        /// </summary>
        protected override bool IsCategoryShape(string shapeName)
        {
            if (shapeName == "POWER_USER_MEKKO_CHART_MARKET_SHAPE")
            {
                return true;
            }

            return false;
        }

        protected override bool IsLegendShape(string shapeName)
        {
            if (shapeName == "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE" || shapeName == "POWER_USER_MEKKO_CHART_SERIE_SHAPE")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A null range means the prompt was cancelled. The chart is placed 40 points to the right
        /// of the chosen range and 20 points below its top. For example, a range with Left 100 and
        /// Width 200 puts the chart at Left 340.
        /// </summary>
        public override void CreateChart(IPuServiceProvider serviceProvider)
        {
            var rangeInfo =
                WorksheetManager.Instance.SelectRange(ChartManager.SelectDataSourcePrompt,  base.RangeSelectionTitle);

            if (rangeInfo == null)
            {
                return;
            }

            MekkoChartSettings chartSettings = new MekkoChartSettings
            {
                Creating = true,
                ShouldRefreshPane = true,
                Left = rangeInfo.Left + rangeInfo.Width + 40,
                Top = rangeInfo.Top + 20
            };

            // The chart goes on the sheet that is active when the prompt closes, which may differ
            // from the sheet holding the data.
            var chartSheetName = ConstantsExcel.Instance.ActiveSheet.Name;

            CreateChart(chartSettings, rangeInfo.SheetName, chartSheetName, rangeInfo, serviceProvider);
        }

        /// <summary>
        /// The using block disposes the freezer even if drawing throws.
        /// </summary>
        protected override bool CreateChart<T>(PuAddress puAddressData, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            using (var freezer = ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                return CreateChartImplementation(puAddressData, dataSheetName, chartSheetName, excelChartSettings);
            }
        }

        /// <summary>
        /// Rejects ranges with fewer than 2 columns or fewer than 3 rows. The smallest accepted
        /// area is therefore 2 columns by 3 rows.
        /// </summary>
        protected override bool IsChartDataAreaValid(PuAddress puAddressData)
        {
            if (puAddressData.Columns <= 1 || puAddressData.Rows <= 2)
            {
                NotificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_THE_DATA_AREA_IS_NOT_VALID,
                    Translations.NOTIFICATION_TITLE_THE_DATA_AREA_IS_NOT_VALID,
                    NotificationType.Warning));

                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false without drawing when the settings are not MekkoChartSettings, the chart
        /// sheet is missing, no total weight is found, or IsDataAreaValid fails. Otherwise it draws
        /// every part, groups them, tags the group with the range name and version, and returns
        /// true.
        /// </summary>
        private bool CreateChartImplementation<T>(PuAddress puAddressData, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            if (!(excelChartSettings is MekkoChartSettings mekkoChartSettings))
            {
                LogHelper.Warning("An error occurred while creating the " + ChartName + " chart");
                return false;
            }
            
            // Clears any existing selection so the grouping at the end collects only the shapes
            // created below.
            WorksheetManager.Instance.UnSelectShapes();
            var worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(chartSheetName);
            if (worksheet == null)
            {
                return false;
            }
            ConstantsExcel.Instance.Application.ScreenUpdating = false;
            // Recalculates the workbook so formula cells hold current values before weights and
            // cell values are read.
            ConstantsExcel.Instance.Application.Calculate();

            // Stops with a warning about null or negative values when GetTotalWeight reports no
            // value.
            if (!puAddressData.GetTotalWeight().HasValue())
            {
                NotificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_MEKKO_SHEET_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES,
                    Translations.NOTIFICATION_TITLE_MEKKO_SHEET_CAN_T_HAVE_NULL_OR_NEGATIVE_VALUES,
                    NotificationType.Warning));
                return false;
            }

            if (!IsDataAreaValid(puAddressData))
            {
                return false;    
            }

            // One series per data row and one category per data column. The drawing steps index
            // these lists by row or column offset from the range start, so they are expected to
            // hold one entry per row and per column.
            var companySeries = new List<PuExcelChartSeries>();
            FillSeries(dataSheetName, puAddressData, companySeries, true);

            var marketSeries = new List<PuExcelChartSeries>();
            FillCategories(dataSheetName, puAddressData, marketSeries, true);

            // Both statics are reset here because they are only ever raised while drawing.
            _maxMarketHeight = _maxSeriesWidth = 0;

            worksheet.Activate();

            // Sized by the last absolute sheet row and column, so sheet coordinates index it
            // directly. Entries before the range start, and entries for skipped rows or columns,
            // stay null.
            var shapes = new IOfficeShape[puAddressData.LastRow + 1, puAddressData.LastColumn + 1];

            // Order matters: the legend, category labels and total title all take their positions
            // from blocks stored in shapes by CreateDataShapes.
            CreateDataShapes(mekkoChartSettings, worksheet, dataSheetName, shapes, puAddressData, companySeries, marketSeries);
            CreateSeriesShapes(mekkoChartSettings, worksheet, shapes, puAddressData, companySeries);
            CreateMarketShapes(mekkoChartSettings, worksheet, shapes, puAddressData, marketSeries);
            CreateTotalShape(mekkoChartSettings, worksheet, shapes, puAddressData);
            CreateBackgroundShape(worksheet);

            // Groups whatever is currently selected. That is the first data block, selected with
            // replace, plus every later shape selected with Select(false).
            worksheet.Activate();
            var groupedShape = WorksheetManager.Instance.GroupShapes(WorksheetManager.Instance.GetSelectedShapes());

            groupedShape.Name = ChartShapeName;
            // The group's alternative text carries the source range name and creating version.
            // Initialize, GetSeriesInfos and the refresh path read it back.
            var chartShapeGroup = new ChartShapeGroup(null, puAddressData.RangeName, VersionManager.CurrentVersion);
            groupedShape.AlternativeText = chartShapeGroup.Serialize();

            // Walks backwards because deleting an item would shift the positions of items after
            // it. Items use zero-based indexing here, hence shapeIndex - 1.
            for (int shapeIndex = groupedShape.GroupItemsOfficeShape.Count; shapeIndex >= 1; shapeIndex--)
            {
                var shape = groupedShape.GroupItemsOfficeShape[shapeIndex - 1];
                if (!String.IsNullOrEmpty(shape.AlternativeText) && shape.AlternativeText == POWER_USER_DELETE_TAG)
                {
                    // Tagged zero-value block or label: made visible, then deleted from the group.
                    shape.Visible = MsoTriState.msoTrue;
                    shape.Delete();
                }
                else if (shape.Name == "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE")
                {
                    // Data labels are brought to the front so their text sits above every other
                    // shape in the group.
                    shape.ZOrder(MsoZOrderCmd.msoBringToFront);
                }
            }
            groupedShape.Select();

            // Shown only for a fresh chart. GetChartSettings sets Creating to false for redraws.
            if (mekkoChartSettings.Creating)
            {
                NotificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_A_MEKKO_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MEKKO_CHART_TO_CUSTOMIZE_IT,
                    Translations.NOTIFICATION_TITLE_A_MEKKO_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MEKKO_CHART_TO_CUSTOMIZE_IT));
            }

            FeatureUsageHelper.Update("EXCEL.MEKKO_CHART.CREATE_UPDATE");
            return true;
        }

        /// <summary>
        /// Draws, column by column and row by row, a coloured block and an equal-sized text
        /// rectangle over it. Example: column weights 30 and 70 (total 100) give widths 120 and
        /// 280, and a cell of 10 in the first column gives a height of 200 × 10 / 30 ≈ 66.7.
        /// </summary>
        private void CreateDataShapes(MekkoChartSettings mekkoChartSettings, Worksheet chartWorksheet, string dataSheetName, IOfficeShape[,] shapes, PuAddress puAddress,
            List<PuExcelChartSeries> companySeries, List<PuExcelChartSeries> marketSeries)
        {
            // Only the first shape drawn replaces the selection; every later one is added to it.
            bool first = true;
            float left = mekkoChartSettings.Left;
            // Leaves a SERIES_COLOR_WIDTH row above the blocks for the total title, which
            // CreateTotalShape draws at the settings' Top.
            float top = mekkoChartSettings.Top + SERIES_COLOR_WIDTH;

            var totalWeight = puAddress.GetTotalWeight();
            var dataWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(dataSheetName);

            for (int colIndex = puAddress.StartColumn; colIndex <= puAddress.LastColumn; colIndex++)
            {
                for (int rowIndex = puAddress.StartRow; rowIndex <= puAddress.LastRow; rowIndex++)
                {
                    // A column or row with no weight is skipped entirely, leaving its shapes
                    // entries null. The neighbour lookups below step over those gaps.
                    var columnWeight = puAddress.GetColumnWeight(colIndex);
                    if (!columnWeight.HasValue())
                    {
                        continue;
                    }
                    var rowWeight = puAddress.GetRowWeight(rowIndex);
                    if (!rowWeight.HasValue())
                    {
                        continue;
                    }

                    var cell = puAddress.GetCell(colIndex, rowIndex);

                    float width = TOTAL_WIDTH * (float)columnWeight / (float)totalWeight;
                    float height = TOTAL_HEIGHT * (float)cell.Value / (float)columnWeight;

                    var shape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left, top, width, height);
                    
                    ShapeManager.SetDefaultValues(shape);
                    shape.Name = "POWER_USER_MEKKO_CHART_DATA_SHAPE";

                    // Pairs the row's series with the column's category, and serializes the pair
                    // into the block's alternative text before the data series is attached at 355.
                    var companySerie = companySeries[rowIndex - puAddress.StartRow];
                    var marketSerie = marketSeries[colIndex - puAddress.StartColumn];
                    var serial = new PuSeries(companySerie, marketSerie);
                    shape.AlternativeText = serial.Serialize();
                    base.SetShapeBorder(mekkoChartSettings, shape);

                    // The label rectangle has no margins or outline and is created with the same
                    // bounds as the block, so its text centres over the block.
                    var labelsShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left, top, width, height);
                    ShapeManager.SetDefaultValues(labelsShape);
                    labelsShape.RemoveMargins();
                    labelsShape.LineVisible = MsoTriState.msoFalse;
                    labelsShape.Name = "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE";

                    // Stored before positioning so later rows and columns find this block. The
                    // lookups only scan earlier indices, so this block never finds itself.
                    shapes[rowIndex, colIndex] = shape;

                    // Stacks the block directly under the nearest drawn block above it in the same
                    // column. With none (all earlier rows skipped), it stays at top. Example: a
                    // previous block at Top 35 with Height 66.7 puts this one at 101.7.
                    if (rowIndex > puAddress.StartRow)
                    {
                        var prevShape = GetPreviousShapeByColumn(shapes, rowIndex, colIndex);
                        shape.Top = (prevShape?.Top ?? top) + (prevShape?.Height ?? 0);
                        labelsShape.Top = shape.Top;
                    }
                    // Places the block at the right edge of the nearest drawn block to its left in
                    // the same row, so columns sit side by side without gaps.
                    if (colIndex > puAddress.StartColumn)
                    {
                        var prevShape = GetPreviousShapeByRow(shapes, rowIndex, colIndex);
                        shape.Left = (prevShape?.Left ?? left) + (prevShape?.Width ?? 0);
                        labelsShape.Left = shape.Left;
                    }

                    shape.Select(first);
                    labelsShape.Select(false);
                    if (first)
                    {
                        first = false;
                    }
                    
                    // Re-reads the cell from the data sheet. Its percentage is a share of the
                    // whole chart total, not of the column: a value of 10 with a total weight of
                    // 100 gives 0.1.
                    var cell2 = new PuCell(dataWorksheet.Cells[rowIndex, colIndex], rowIndex, colIndex);

                    // Takes the row series' Id so the label can later be matched to its series by
                    // GetSeriesLabelColor and GetSeriesInfos.
                    var dataSerie = new PuExcelChartSeries("", cell2.Value, cell2.Value / totalWeight) { Id = companySeries[rowIndex - puAddress.StartRow].Id };

                    labelsShape.Text = ChartManager.GetDataShapeText(dataSerie.Value, mekkoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked,
                        mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                        mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues, dataSerie.Percentage, mekkoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked,
                        mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage); 
                    labelsShape.TextFrameAutoSize = true;
                    serial.DataExcelChartSeries = dataSerie;
                    // Unlike the block, the label's alternative text includes the data series with
                    // its value and percentage.
                    labelsShape.AlternativeText = serial.Serialize();
                    // Scales by 100 and rounds to the nearest integer, with ties to even. A value
                    // of 0.004 gives 0 and is tagged for deletion, while 0.006 gives 1 and is
                    // kept.
                    if (Convert.ToInt64(cell.Value*100) == 0)
                    {
                        shape.AlternativeText = POWER_USER_DELETE_TAG;
                        labelsShape.AlternativeText = POWER_USER_DELETE_TAG;
                    }
                    
                    // Per-series settings keyed by series name override the fill colour and label
                    // font. Otherwise the row's default colour and white label text are used. The
                    // label rectangle gets the same fill as its block.
                    if (mekkoChartSettings.SeriesSettings.TryGetValue(companySerie.Name, out var seriesInfo))
                    {
                        shape.FillForeColor = seriesInfo.FillColor;
                        labelsShape.FillForeColor = seriesInfo.FillColor;
                        labelsShape.FontFillForeColor = seriesInfo.LabelColor;
                        labelsShape.FontSize = seriesInfo.LabelSize;
                        labelsShape.FontBold = seriesInfo.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        labelsShape.FontItalic = seriesInfo.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    }
                    else
                    {
                        shape.FillForeColor = GetDefaultColor(puAddress, rowIndex);
                        labelsShape.FillForeColor = GetDefaultColor(puAddress, rowIndex);
                        labelsShape.FontFillForeColor = ColorHelper.WhiteColor;
                    }
                }
            }
        }

        /// <summary>
        /// Draws the legend to the right of the plot: one swatch and one auto-sized name label per
        /// weighted row, stacked every 17 points (15 + 2).
        /// </summary>
        private void CreateSeriesShapes(MekkoChartSettings mekkoChartSettings, Worksheet chartWorksheet, IOfficeShape[,] shapes, PuAddress puAddress,
            List<PuExcelChartSeries> series)
        {
            float originTop = mekkoChartSettings.Top - mekkoChartSettings.ExcelChartLegendTopMargin + SERIES_COLOR_WIDTH; // +15 due to Total title offset;

            // Returns a block of the rightmost column that has blocks. Only its Left and Width are
            // used here.
            var lastShape = GetLastColumnShape(shapes, puAddress.LastRow + 1, puAddress.LastColumn);
            // Example: a rightmost column at Left 220 with Width 280, and a legend left margin of
            // 0, puts the legend at 220 + 280 + 20 = 520.
            var left = lastShape.Left + lastShape.Width + DEFAULT_LEGEND_MARGIN + mekkoChartSettings.ExcelChartLegendLeftMargin;

            for (int i = puAddress.StartRow; i <= puAddress.LastRow; i++)
            {
                // The slot index comes from the row offset before the weight check, so a skipped
                // row leaves an empty gap in the legend rather than closing it up.
                int index = i - puAddress.StartRow;
                var rowWeight = puAddress.GetRowWeight(i);
                if (!rowWeight.HasValue())
                {
                    continue;
                }
                var serie = series[i - puAddress.StartRow];
               
                var top = originTop + index * (SERIES_COLOR_WIDTH + 2);
                
                var colorShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left, top, SERIES_COLOR_WIDTH, SERIES_COLOR_WIDTH);
                ShapeManager.SetDefaultValues(colorShape);
                base.SetShapeBorder(mekkoChartSettings, colorShape);
                colorShape.Name = "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE";
                colorShape.AlternativeText = serie.Serialize();
                colorShape.Select(false);

                // The name label starts right after the swatch and is auto-sized to its text. Its
                // width then feeds _maxSeriesWidth.
                var serieNameShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left + SERIES_COLOR_WIDTH, top, SERIES_COLOR_WIDTH, SERIES_COLOR_WIDTH);
                ShapeManager.SetDefaultValues(serieNameShape);
                serieNameShape.Name = "POWER_USER_MEKKO_CHART_SERIE_SHAPE";
                serieNameShape.AlternativeText = serie.Serialize();
                serieNameShape.Select(false);
                serieNameShape.Text = ChartManager.GetSeriesShapeText(serie, mekkoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked,
                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues, mekkoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked,
                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                serieNameShape.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorNone;
                serieNameShape.SetHorizontalAlignment(HorizontalAlignment.Left);
                serieNameShape.FillVisible = MsoTriState.msoFalse;
                serieNameShape.LineVisible = MsoTriState.msoFalse;
                serieNameShape.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;

                if (serieNameShape.Width > _maxSeriesWidth)
                {
                    _maxSeriesWidth = serieNameShape.Width;
                }

                if (mekkoChartSettings.SeriesSettings.TryGetValue(serie.Name, out var seriesInfo))
                {
                    colorShape.FillForeColor = seriesInfo.FillColor;
                }
                else
                {
                    colorShape.FillForeColor = GetDefaultColor(puAddress, i);
                }
            }
        }
        
        /// <summary>
        /// Puts one label under each weighted column. The anchor is the bottom-most drawn block in
        /// that column, because scanning up to LastRow + 1 covers every data row.
        /// </summary>
        private static void CreateMarketShapes(MekkoChartSettings mekkoChartSettings, Worksheet chartWorksheet, IOfficeShape[,] shapes, PuAddress puAddress, List<PuExcelChartSeries> series)
        {
            for (int colIndex = puAddress.StartColumn; colIndex <= puAddress.LastColumn; colIndex++)
            {
                var columnWeight = puAddress.GetColumnWeight(colIndex);
                if (!columnWeight.HasValue())
                {
                    continue;
                }
                var prevShape = GetPreviousShapeByColumn(shapes, puAddress.LastRow + 1, colIndex);
                // Created at the column's bottom edge with the column's width and a height of 40,
                // before auto-sizing changes its size.
                IOfficeShape shape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, prevShape.Left, prevShape.Top + prevShape.Height, 
                    prevShape.Width, 40);
                
                ShapeManager.SetDefaultValues(shape);
                var marketSerie = series[colIndex - puAddress.StartColumn];
                shape.Name = "POWER_USER_MEKKO_CHART_MARKET_SHAPE";
                shape.AlternativeText = marketSerie.Serialize();
                shape.Select(false);
                shape.WordWrap = MsoTriState.msoTrue;
                shape.Text = ChartManager.GetMarketShapeText(marketSerie, true, mekkoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked,
                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues, mekkoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked,
                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                shape.SetVerticalAlignment(VerticalAlignment.Top);
                shape.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
                // Re-centres the label under its column after auto-sizing. Example: a column at
                // Left 20 with Width 120 and a label 60 wide gives Left 50.
                shape.Left = prevShape.Left + (prevShape.Width - shape.Width) / 2;
                shape.FillVisible = MsoTriState.msoFalse;
                shape.LineVisible = MsoTriState.msoFalse;
                shape.RemoveMargins();

                if (shape.Height > _maxMarketHeight)
                {
                    _maxMarketHeight = shape.Height;
                }
            }
        }

        /// <summary>
        /// Draws the bold, centred title row above the plot, spanning from the chart's Left to the
        /// right edge of the rightmost column.
        /// </summary>
        private void CreateTotalShape(MekkoChartSettings mekkoChartSettings, Worksheet chartWorksheet, IOfficeShape[,] shapes, PuAddress puAddress)
        {
            var lastShape = GetLastColumnShape(shapes, puAddress.LastRow + 1, puAddress.LastColumn);

            // Same lookup as in CreateSeriesShapes: only the rightmost column's Left and Width are
            // used.
            float width = lastShape.Left + lastShape.Width - mekkoChartSettings.Left;

            // The title series carries the chart title as its name and the total weight as its
            // value, with a percentage of 0.
            var serie = new PuExcelChartSeries(mekkoChartSettings.ExcelChartTitle, puAddress.GetTotalWeight(), 0);
            IOfficeShape shape = WorksheetManager.Instance.CreateTextBox(chartWorksheet, MsoTextOrientation.msoTextOrientationHorizontal, mekkoChartSettings.Left,
                mekkoChartSettings.Top, width, SERIES_COLOR_WIDTH);
            ShapeManager.SetDefaultValues(shape);
            shape.Name = TotalChartShapeName;
            shape.AlternativeText = serie.Serialize();
            shape.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorNone;
            shape.SetHorizontalAlignment(HorizontalAlignment.Center);
            shape.Text = ChartManager.GetTotalShapeText(serie, mekkoChartSettings.ExcelChartsTotalsChartValuesNumberIsChecked,
                mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues);
            shape.FontBold = MsoTriState.msoTrue;
            shape.LineVisible = MsoTriState.msoFalse;
            shape.FillVisible = MsoTriState.msoFalse;
            shape.Select(false);
        }

        /// <summary>
        /// A white, outline-free rectangle sent behind everything, sized by the base class and
        /// selected so it joins the group.
        /// </summary>
        private void CreateBackgroundShape(Worksheet chartWorksheet)
        {
            var dimension = base.GetBackgroundShapeDimension();
            IOfficeShape shape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, dimension.Left, dimension.Top, 
                dimension.Width, dimension.Height);
            ShapeManager.SetDefaultValues(shape);
            shape.Name = "POWER_USER_MEKKO_CHART_BACKGROUND_SHAPE";
            shape.FillForeColor = ColorHelper.WhiteColor;
            shape.LineVisible = MsoTriState.msoFalse;
            shape.ZOrder(MsoZOrderCmd.msoSendToBack);
            shape.Select(false);
        }

        /// <summary>
        /// Returns the last non-null shape in the row before colIndex, scanning from column 0. In
        /// other words, it finds the nearest drawn block to the left, or null if there is none.
        /// </summary>
        private static IOfficeShape GetPreviousShapeByRow(IOfficeShape[,] shapes, int rowIndex, int colIndex)
        {
            IOfficeShape result = null;

            for (int i = 0; i < colIndex; i++)
            {
                var shape = shapes[rowIndex, i];

                if (shape != null)
                {
                    result = shape;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns a shape above rowIndex from the rightmost column at or before columnIndex that
        /// has one, or null if there is none.
        /// </summary>
        private static IOfficeShape GetLastColumnShape(IOfficeShape[,] shapes, int rowIndex, int columnIndex)
        {
            // Example: with LastColumn 5 and column 5 skipped for having no weight, this returns
            // the bottom block of column 4.
            for (int col = columnIndex; col >= 0; col--)
            {
                var shape = GetPreviousShapeByColumn(shapes, rowIndex, col);
                if (shape != null)
                {
                    return shape;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the last non-null shape in the column above rowIndex, which is the nearest drawn
        /// block above, or null. Passing LastRow + 1 yields the bottom-most block of the column.
        /// </summary>
        private static IOfficeShape GetPreviousShapeByColumn(IOfficeShape[,] shapes, int rowIndex, int columnIndex)
        {
            IOfficeShape result = null;
            
            for (int i = 0; i < rowIndex; i++)
            {
                var shape = shapes[i, columnIndex];
                
                if (shape != null)
                {
                    result = shape;
                }
            }

            return result;
        }

        public void RefreshCharts(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            using (var freezer = ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                RefreshChartsImplementation(serviceProvider, customUiUpdater);
            }
        }

        /// <summary>
        /// Records the active sheet so the finally block can return to it, since each redraw
        /// activates the chart's own sheet.
        /// </summary>
        private void RefreshChartsImplementation(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            var chartSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                // The Id of the selected shape, if any. Only the chart with that Id asks for the
                // task pane to refresh.
                var shapes = WorksheetManager.Instance.GetFirstSelectedExcelShape();
                int shapeId = 0;

                if (shapes != null)
                {
                    shapeId = shapes.Id;
                }

                var mekkoShapes = WorkbookManager.Instance.GetShapesWithAlternativeText(ChartShapeName);

                // Walks backwards because a successful redraw deletes the old group.
                for (int i = mekkoShapes.Count - 1; i >= 0; i--)
                {
                    var shape = mekkoShapes[i];
                    // Clears the selection for each chart, since creation groups whatever is
                    // selected.
                    WorksheetManager.Instance.UnSelectShapes();
                    // Recovers the source range and data sheet name stored with the group. A null
                    // range skips that chart and leaves it untouched.
                    var sourceRange = GetHistoricalRange<ChartShapeGroup>(shape, out var sheetName);

                    if (sourceRange != null)
                    {
                        MekkoChartSettings chartSettings = GetChartSettings(shape, customUiUpdater);
                        chartSettings.ShouldRefreshPane = shape.Id == shapeId;

                        var worksheetName = (shape.Parent as Worksheet)?.Name;

                        // The old group is deleted only after its replacement was built. If
                        // creation fails, the old chart stays.
                        if (CreateChart(chartSettings, sheetName, worksheetName, sourceRange, serviceProvider))
                        {
                            shape.Delete();
                        }
                    }
                }
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(chartSheetName).Activate();
            }
        }

        /// <summary>
        /// Rebuilds settings from an existing group for a redraw. The new chart's origin is the
        /// group's position plus 7 points on each axis, so a group at Left 333 redraws from Left
        /// 340.
        /// </summary>
        public MekkoChartSettings GetChartSettings(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            MekkoChartSettings seriesTaskPaneViewModel = Initialize(shape, customUiUpdater);
            seriesTaskPaneViewModel.Creating = false;
            seriesTaskPaneViewModel.Left = shape.Left + 2 + 5; // +5 due to border shape
            seriesTaskPaneViewModel.Top = shape.Top + 2 + 5; // +5 due to border shape
            var seriesSettings = base.GetSeriesSettings(seriesTaskPaneViewModel);
            seriesTaskPaneViewModel.SeriesSettings = seriesSettings;

            return seriesTaskPaneViewModel;
        }

        /// <summary>
        /// Returns null for an index outside the series list. Colours come from the series view
        /// model, while bold, italic and size come from matching child shapes, with size defaulting
        /// to 12.
        /// </summary>
        public override PuSeriesSettings GetSeriesInfos(ChartSettings chartSettings, int selectedIndex)
        {
            if (chartSettings.Series.Count <= selectedIndex || selectedIndex < 0)
            {
                return null;
            }

            var series = chartSettings.Series[selectedIndex];
            var fillColor = series.FillColor.PuColor;
            var labelColor = series.LabelColor.PuColor;
            bool isBold = false;
            bool isItalic = false;
            float fontSize = 12;

            var chartShapeGroup = chartSettings.Shape.AlternativeText.Deserialize<ChartShapeGroup>();
            bool newVersion = false;
            if (chartShapeGroup.GetVersion().CompareTo(new Version("1.6.469.0")) >= 0)
            {
                newVersion = true;
            }

            foreach (var itemShape in chartSettings.Shape.GroupItemsOfficeShape)
            {
                var puSeries = itemShape.AlternativeText;
                switch (itemShape.Name)
                {
                    case "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE":
                    {
                        if (!newVersion)
                        {
                            continue;
                        }

                        var currentSeriesVm = new PuExcelSeriesViewModel()
                            { ExcelChartSeries = puSeries.Deserialize<PuSeries>().Series1 };

                        // Matches by series Id. Bold or italic becomes true if any matching label
                        // has it, and the size is taken from the last matching label in group
                        // order.
                        if (currentSeriesVm.ExcelChartSeries.Id == series.ExcelChartSeries.Id)
                        {
                            if (itemShape.FontBold == MsoTriState.msoTrue)
                            {
                                isBold = true;
                            }

                            if (itemShape.FontItalic == MsoTriState.msoTrue)
                            {
                                isItalic = true;
                            }

                            fontSize = itemShape.FontSize;
                        }

                        continue;
                    }

                    case "POWER_USER_MEKKO_CHART_DATA_SHAPE":
                    {
                        if (!newVersion)
                        {
                            // Older groups: the same matching logic, applied to the data blocks.
                            var currentSeriesVm = new PuExcelSeriesViewModel()
                                { ExcelChartSeries = puSeries.Deserialize<PuSeries>().Series1 };

                            if (currentSeriesVm.ExcelChartSeries.Id == series.ExcelChartSeries.Id)
                            {
                                if (itemShape.FontBold == MsoTriState.msoTrue)
                                {
                                    isBold = true;
                                }

                                if (itemShape.FontItalic == MsoTriState.msoTrue)
                                {
                                    isItalic = true;
                                }

                                fontSize = itemShape.FontSize;
                            }
                        }
                    }
                        break;
                }
            }

            return new PuSeriesSettings()
            {
                Name = series.ExcelChartSeries.Name,
                IsBold = isBold,
                IsItalic = isItalic,
                LabelSize = fontSize,
                FillColor = fillColor,
                LabelColor = labelColor
            };
        }

        /// <summary>
        /// Returns default settings, and logs a warning, when the shape is null or is not a Mekko
        /// chart group. Otherwise it fills range, series, chart options and shape from the group.
        /// </summary>
        public MekkoChartSettings Initialize(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            MekkoChartSettings chartSettings = new MekkoChartSettings();

            if (shape == null)
            {
                LogHelper.Warning("Could not edit the mekko chart, the selected shape is null.");
                return chartSettings;
            }

            if (shape.Name != ChartShapeName)
            {
                LogHelper.Warning("Could not edit the mekko chart with the shape " + shape.Name + ".");
                return chartSettings;
            }

            var chartShapeGroup = (TaskPaneShapeGroup) shape.AlternativeText.Deserialize<ChartShapeGroup>();

            // When Helper.IsNewVersion reports true for the stored version, shows a warning whose
            // click opens the license view.
            if (Helper.IsNewVersion(chartShapeGroup.Version))
            {
                NotificationManager.AddNotification(new LeftPositionNotification(
                    Translations.NOTIFICATION_TEXT_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER,
                    Translations.NOTIFICATION_TITLE_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER,
                    NotificationType.Warning, () => { OfficeActions.OpenAboutYourLicenseView(customUiUpdater); }));
            }

            var rangeInfo = ExcelChartHelper.GetRange(chartShapeGroup.RangeName, out string worksheetName);

            // Builds a sheet-qualified address with the sheet name quoted, e.g. 'Data'!$A$1:$D$5.
            chartSettings.RangeAddress = "'" + worksheetName + "'!" + rangeInfo.Address;

            InitializeSeries(chartSettings, shape);

            InitializeChart(chartSettings, shape);

            chartSettings.Shape = shape;

            return chartSettings;
        }

        /// <summary>
        /// Builds one series view model per legend name shape, in group order. Its name comes from
        /// the shape, its fill from the matching swatch, and its label colour from the first
        /// matching data label.
        /// </summary>
        private void InitializeSeries(MekkoChartSettings mekkoChartSettings, IOfficeShape shape)
        {
            var seriesViewModels = new List<PuExcelSeriesViewModel>();
            
            foreach (var shapeItem in shape.GroupItemsOfficeShape)
            {
                if (shapeItem.Name == "POWER_USER_MEKKO_CHART_SERIE_SHAPE")
                {
                    var puSeries = shapeItem.AlternativeText;
                    var seriesVm = new PuExcelSeriesViewModel()
                    {
                        ExcelChartSeries = puSeries.Deserialize<PuExcelChartSeries>()
                    };
                    seriesVm.ExcelChartSeries.Name = ChartManager.GetSeriesName(shapeItem);
                    seriesVm.FillColor = GetSeriesFillColor(shape, seriesVm);
                    seriesVm.LabelColor = GetSeriesLabelColor(shape, seriesVm);
                    seriesViewModels.Add(seriesVm);
                }
            }

            // With at least one series, the first is preselected and its fill and label colours
            // seed the colour editor fields.
            if (seriesViewModels.Count > 0)
            {
                mekkoChartSettings.CurrentSeriesIndex = 0;
                mekkoChartSettings.NewHexaColor = seriesViewModels[0].FillColor.PuColor.HexaColor;
                mekkoChartSettings.NewHexaColor2 = seriesViewModels[0].LabelColor.PuColor.HexaColor;
            }

            mekkoChartSettings.Series = seriesViewModels;
        }

        /// <summary>
        /// Finds the swatch whose stored series Id matches, and falls back to white when none does.
        /// </summary>
        private static PuColorViewModel GetSeriesFillColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (var shapeItem in shape.GroupItemsOfficeShape)
            {
                if (shapeItem.Name == "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE")
                {
                    var puSeries = shapeItem.AlternativeText;

                    var currentSeriesVm = new PuExcelSeriesViewModel()
                    {
                        ExcelChartSeries = puSeries.Deserialize<PuExcelChartSeries>()
                    };

                    if (excelSeriesVm.ExcelChartSeries.Id == currentSeriesVm.ExcelChartSeries.Id)
                    {
                        return new PuColorViewModel(shapeItem.FillForeColor);
                    }
                }
            }

            return new PuColorViewModel(ColorHelper.WhiteColor);
        }

        /// <summary>
        /// Finds the first data label whose paired series Id matches and returns its font colour,
        /// falling back to black.
        /// </summary>
        private static PuColorViewModel GetSeriesLabelColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (var shapeItem in shape.GroupItemsOfficeShape)
            {
                if (shapeItem.Name == "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE")
                {
                    var puSeries = shapeItem.AlternativeText;

                    var currentSeriesVm = new PuExcelSeriesViewModel()
                    {
                        ExcelChartSeries = puSeries.Deserialize<PuSeries>().Series1
                    };

                    if (excelSeriesVm.ExcelChartSeries.Id == currentSeriesVm.ExcelChartSeries.Id)
                    {
                        return new PuColorViewModel(shapeItem.FontFillForeColor);
                    }
                }
            }

            return new PuColorViewModel(ColorHelper.BlackColor);
        }

        /// <summary>
        /// Number formats are read before totals because InitializeTotals formats each series value
        /// with the recovered decimals and separator, then checks whether the label text contains
        /// it.
        /// </summary>
        private void InitializeChart(MekkoChartSettings mekkoChartSettings, IOfficeShape shape)
        {
            InitializeTitle(mekkoChartSettings, shape);

            InitializeBorders(mekkoChartSettings, shape);

            InitializeNumberFormats(mekkoChartSettings, shape);

            InitializeTotals(mekkoChartSettings, shape);

            InitializeLegendMargin(mekkoChartSettings, shape);
        }
        /// <summary>
        /// Raises each decimals setting to the largest count found in any data label, capped at
        /// MAX_DECIMALS. It never lowers a setting. Example: labels with 1 and 3 decimals raise a
        /// setting of 1 to 3, while 12 decimals gives 9.
        /// </summary>
        private void InitializeNumberFormats(MekkoChartSettings mekkoChartSettings, IOfficeShape shape)
        {
            foreach (var shapeItem in shape.GroupItemsOfficeShape)
            {
                base.TryInitializeThousandsSeparator(mekkoChartSettings, shapeItem);
                switch (shapeItem.Name)
                {
                    case "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE":
                        {
                            var labelText = shapeItem.Text;
                            var value = ChartManager.GetDataLabelValue(labelText);
                            var percentage = ChartManager.GetDataLabelPercentage(labelText);

                            var decimals = Helper.GetDecimalsCount(value);
                            var decimalsPercentage = Helper.GetDecimalsCount(percentage);
                            if (decimals > mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues)
                            {
                                if (decimals <= MAX_DECIMALS)
                                {
                                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues = decimals;
                                }
                                else
                                {
                                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues = MAX_DECIMALS;
                                }
                            }
                            if (decimalsPercentage > mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)
                            {
                                if (decimalsPercentage <= MAX_DECIMALS )
                                {
                                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = decimalsPercentage;
                                }
                                else
                                {
                                    mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = MAX_DECIMALS;
                                }
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Each shape overwrites the flags for its kind, so the last shape of each kind in group
        /// order decides. A legend label without a colon, or a category label without a newline,
        /// turns both of its total flags off.
        /// </summary>
        private void InitializeTotals(MekkoChartSettings mekkoChartSettings, IOfficeShape shape)
        {
            foreach (var shapeItem in shape.GroupItemsOfficeShape)
            {
                base.TryInitializeChartValuesNumber(mekkoChartSettings, shapeItem);
                var puSeries = shapeItem.AlternativeText;
                var labelText = shapeItem.Text;
                switch (shapeItem.Name)
                {
                    case "POWER_USER_MEKKO_CHART_SERIE_SHAPE":
                    {
                        if (!labelText.Contains(":"))
                        {
                            mekkoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = false;
                            mekkoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = false;
                            continue;
                        }

                        var serie = puSeries.Deserialize<PuExcelChartSeries>();
                        var weightValue = ChartManager.GetWeightValue(serie,
                            mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                            mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                        // The value flag is on when the label contains the series weight formatted
                        // with the current separator and decimals. The percentage flag below works
                        // the same way with the percentage decimals.
                        mekkoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = labelText.Contains(weightValue);
                        var percentageValue = ChartManager.GetPercentageValue(serie,
                            mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                        mekkoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked =
                            labelText.Contains(percentageValue);
                    }
                        break;
                    case "POWER_USER_MEKKO_CHART_MARKET_SHAPE":
                    {
                        if (!labelText.Contains("\n"))
                        {
                            mekkoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = false;
                            mekkoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = false;
                            continue;
                        }

                        var serie = puSeries.Deserialize<PuExcelChartSeries>();

                        var weightValue = ChartManager.GetWeightValue(serie,
                            mekkoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                            mekkoChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                        mekkoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked =
                            labelText.Contains(weightValue);

                        var percentageValue = ChartManager.GetPercentageValue(serie,
                            mekkoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                        mekkoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked =
                            labelText.Contains(percentageValue);
                    }
                        break;
                    case "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE":
                        mekkoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked = ChartManager.HasDataLabelValue(labelText);
                        mekkoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked = ChartManager.HasDataLabelPercentage(labelText);
                        break;
                }
            }
        }

        /// <summary>
        /// Inverts the legend placement done in CreateSeriesShapes. Example: a swatch at Left 520
        /// with the data's right edge at 500 gives 520 − 20 − 500 = 0.
        /// </summary>
        private void InitializeLegendMargin(MekkoChartSettings mekkoChartSettings, IOfficeShape shape)
        {
            float seriesColorFurthestLeft = 0;
            float seriesColorFurthestTop = 0;
            float dataFurthestRight = 0;
            float dataFurthestTop = 0;
            foreach (var shapeItem in shape.GroupItemsOfficeShape)
            {
                switch (shapeItem.Name)
                {
                    case "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE":
                    {
                        seriesColorFurthestLeft = shapeItem.Left;
                        // Min against the starting 0 would stay 0 for positive tops. The
                        // EqualsTo(0) check seeds it with the first shape's top, and later shapes
                        // then lower it.
                        seriesColorFurthestTop = Math.Min(seriesColorFurthestTop, shapeItem.Top);
                        if (seriesColorFurthestTop.EqualsTo(0))
                        {
                            seriesColorFurthestTop = shapeItem.Top;
                        }
                        break;
                    }
                    case "POWER_USER_MEKKO_CHART_DATA_SHAPE":
                    {
                        dataFurthestRight = Math.Max(dataFurthestRight, shapeItem.Left + shapeItem.Width);
                        dataFurthestTop = Math.Min(dataFurthestTop, shapeItem.Top);
                        if (dataFurthestTop.EqualsTo(0))
                        {
                            dataFurthestTop = shapeItem.Top;
                        }
                        break;
                    }
                }
            }

            mekkoChartSettings.ExcelChartLegendLeftMargin = seriesColorFurthestLeft - DEFAULT_LEGEND_MARGIN - dataFurthestRight;
            // Example: a legend top margin of 10 at creation puts swatches at 20 − 10 + 15 = 25
            // and the data at 35, so this recovers 35 − 25 = 10.
            mekkoChartSettings.ExcelChartLegendTopMargin = dataFurthestTop - seriesColorFurthestTop;
        }
    }
}
