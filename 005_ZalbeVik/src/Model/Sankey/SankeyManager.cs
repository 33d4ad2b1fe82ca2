/*
 * Draws a Sankey-style flow diagram from Excel drawing shapes for a rectangular data range, and
 * reads such a diagram back into settings for editing. Each row becomes a block on the left and
 * each column a block on the right. Each filled cell becomes a stacked slice on both sides, joined
 * by a curved connector as thick as the slice. Every shape is selected as it is made, and the
 * selection is then grouped. Shapes are told apart by fixed names; the edit methods walk the
 * group's items and match them through the serie Id serialized in each AlternativeText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using ZaltaVan.Model;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using ZalbeVik.ViewModels.Charts;
using PuCommon;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Colors;
using ZaltaVan.Model.Charts;

namespace ZalbeVik.Model.Sankey
{
    /// <summary>
    /// Singleton chart manager; the overrides below tell the shared ChartManager logic which shape
    /// names play which role in a Sankey group.
    /// </summary>
    internal class SankeyManager : ChartManager
    {
        #region Const

        /// <summary>
        /// Base height in points that the taller column gives to its blocks, before gaps are added;
        /// see the columnHeight example in CreateChart.
        /// </summary>
        private const float DEFAULT_SERIE_AND_CATEGORY_COLUMN_HEIGHT = 300;
        /// <summary>
        /// Vertical gap between neighbouring row blocks or neighbouring column blocks.
        /// </summary>
        private const float SPACE_BETWEEN_MAIN_SHAPES = 10;
        /// <summary>
        /// Horizontal distance from the right edge of the row blocks to the category bar; the
        /// connector curves span it.
        /// </summary>
        private const float CONNECTORS_WIDTH = 400;
        /// <summary>
        /// Width of the label boxes beside each block. Row labels sit from left+100 to left+300 and
        /// column labels from left+300 to left+500, so the two sides meet without overlapping.
        /// </summary>
        private const float SUB_SERIES_AND_CATEGORIES_SHAPE_WIDTH = 200;
        /// <summary>
        /// Width of both the row blocks and the column blocks.
        /// </summary>
        private const float SERIE_AND_CATEGORY_SHAPE_WIDTH = 100;
        /// <summary>
        /// Width of the thin black bar drawn just left of each column block.
        /// </summary>
        private const float CATEGORY_LINE_SHAPE_WIDTH = 5;

        /// <summary>
        /// Upper bound for the decimal counts that InitializeNumberFormats reads back from label
        /// text.
        /// </summary>
        private const int MAX_DECIMALS = 9;

        #endregion

        #region Singleton

        /// <summary>
        /// Lock object guarding the first creation of the singleton.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// Volatile, so a thread that sees a non-null reference also sees the fully built instance
        /// in the double-checked lock.
        /// </summary>
        private static volatile SankeyManager _instance;

        /// <summary>
        /// Private, so Instance is the only way to obtain a manager.
        /// </summary>
        private SankeyManager()
        {
        }

        /// <summary>
        /// Double-checked locking: the outer test skips the lock once the instance exists, and the
        /// inner test stops two threads that both passed the outer test from each creating an
        /// instance.
        /// </summary>
        public static SankeyManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null) _instance = new SankeyManager();
                    }
                }

                return _instance;
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Identifiers the base class uses to tag this chart type, pick its task pane and name the
        /// group and total shapes.
        /// </summary>
        internal override ExcelChartType ExcelChartType => ExcelChartType.Sankey;

        protected override TaskPaneEnum ChartTaskPaneEnum => TaskPaneEnum.ExcelSankeyChart;

        internal override string ChartShapeName => "POWER_USER_SANKEY_CHART";

        internal override string TotalChartShapeName => "POWER_USER_SANKEY_CHART_TOTAL_SHAPE";

        #endregion

        #region Public methods

        /// <summary>
        /// Only the row blocks get a border (CreateSeriesShapes calls SetShapeBorder on them), so
        /// they are the only border shapes.
        /// </summary>
        internal override bool IsBorderShape(string shapeName)
        {
            switch (shapeName)
            {
                case "POWER_USER_SANKEY_CHART_SERIE_SHAPE":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Connectors are the data shapes; the zero-width anchors they attach to carry
        /// index-suffixed names and do not match here.
        /// </summary>
        protected override bool IsDataShape(string shapeName)
        {
            switch (shapeName)
            {
                case "POWER_USER_SANKEY_CHART_CONNECTOR_SHAPE":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Both kinds of label box beside the blocks count as data labels; their text holds the
        /// per-cell value and share.
        /// </summary>
        protected override bool IsDataLabelShape(string shapeName)
        {
            switch (shapeName)
            {
                case "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE":
                case "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Row blocks are the series.
        /// </summary>
        protected override bool IsSerieShape(string shapeName)
        {
            switch (shapeName)
            {
                case "POWER_USER_SANKEY_CHART_SERIE_SHAPE":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Column blocks are the categories; the black bar beside each one has its own name and is
        /// not matched.
        /// </summary>
        protected override bool IsCategoryShape(string shapeName)
        {
            switch (shapeName)
            {
                case "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A Sankey group has no legend.
        /// </summary>
        protected override bool IsLegendShape(string shapeName)
        {
            return false;
        }

        #endregion

        #region Create chart

        /// <summary>
        /// Entry point from the user interface: asks for a range, then builds the chart beside it
        /// on the active sheet.
        /// </summary>
        internal override void CreateChart()
        {
            // A null result ends the call without drawing anything.
            var excelObjectSelectedRange = SelectRange(SELECT_DATA_SOURCE_PROMPT, RangeSelectionTitle);
            if (excelObjectSelectedRange == null)
                return;

            // Places the chart 40 points right of the range's right edge and 20 points below its
            // top. For example, a range at left 0, width 300 and top 50 gives Left 340 and Top 70.
            var excelChartSettings = new SankeyChartSettings
                                         {
                                             Creating = true,
                                             ShouldRefreshPane = true,
                                             Left = (float)excelObjectSelectedRange.Left + (float)excelObjectSelectedRange.Width + 40f,
                                             Top = (float)excelObjectSelectedRange.Top + 20f
                                         };

            var activeSheetName = ConstantsExcel.Instance.ActiveSheet.Name;

            // The active sheet serves as both data sheet and chart sheet, so the chart lands next
            // to its data.
            CreateChart(excelChartSettings, activeSheetName, activeSheetName, excelObjectSelectedRange);
        }

        /// <summary>
        /// Validates the data, builds all shapes in a fixed order and groups them. Returns false
        /// when the settings are not Sankey settings, the chart sheet is missing or the data fails
        /// its checks. Screen updating is turned back on in every case by the finally block.
        /// </summary>
        protected override bool CreateChart<T>(PuAddress puAddressDatas, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            try
            {
                // Checks.
                var sankeyChartSettings = excelChartSettings as SankeyChartSettings;
                // Settings of another chart type cannot drive this layout.
                if (sankeyChartSettings == null)
                {
                    LogHelper.Warning(String.Format("An error occured while creating the {0} chart", ChartName));
                    return false;
                }
                // Starts from an empty shape selection; the grouping step below works on whatever
                // is selected.
                WorksheetManager.Instance.UnSelectShapes();

                var chartWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[chartSheetName] as Worksheet;
                if (chartWorksheet == null)
                    return false;

                // Screen updating stays off while many shapes are drawn. Calculate makes formula
                // cells current before their values are read.
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                ConstantsExcel.Instance.Application.Calculate();

                // Sum of all cells in the range; every percentage below is relative to it.
                var totalWeight = puAddressDatas.GetTotalWeight();
                if (!totalWeight.HasValue())
                {
                    NotificationManager.AddNotification(new LeftPositionNotification("Sankey sheet can't have null or negative values.", "Data not valid", NotificationType.Error));
                    return false;
                }

                if (!IsDataAreaValid(puAddressDatas))
                {
                    NotificationManager.AddNotification(new LeftPositionNotification("The data area is not valid.", "Data not valid", NotificationType.Error));
                    return false;
                }

                // Rows are read into companySeries and columns into marketSeries. A row's or
                // column's offset from the start of the range is its index into these lists.
                var companySeries = new List<PuSerie>();
                FillSeries(dataSheetName, puAddressDatas, companySeries, true);

                var marketSeries = new List<PuSerie>();
                FillCategories(dataSheetName, puAddressDatas, marketSeries, true);

                // Only entries whose value passes HasValue are counted; these counts set how many
                // gaps are subtracted from the column height.
                var companyCount = GetSerieCountWhereHasValue(companySeries);
                var marketCount = GetSerieCountWhereHasValue(marketSeries);
                // The column height grows by one gap for each extra block on the longer side, so
                // that side still has 300 points for the blocks themselves. Example: 3 rows and 4
                // columns give 300 + 3 × 10 = 330. Rows then share 330 − 20 = 310 points and
                // columns share 330 − 30 = 300.
                var columnHeight = DEFAULT_SERIE_AND_CATEGORY_COLUMN_HEIGHT + (Math.Max(companyCount, marketCount) - 1) * SPACE_BETWEEN_MAIN_SHAPES;

                // Order matters here. CreateConnectors looks up, by name, the anchors made by the
                // two builders before it. CreateTotalShape measures from the last category block.
                var shapes = new List<OfficeShape>();
                CreateSeriesShapes(sankeyChartSettings, chartWorksheet, shapes, puAddressDatas, companySeries, columnHeight);
                CreateMarketShapes(sankeyChartSettings, chartWorksheet, shapes, puAddressDatas, companySeries, marketSeries, columnHeight);
                CreateConnectors(chartWorksheet, dataSheetName, shapes, puAddressDatas);

                // The total and background shapes are selected but not added to the list, which
                // only needs to hold the shapes searched later.
                CreateTotalShape(sankeyChartSettings, chartWorksheet, shapes, puAddressDatas);
                CreateBackgroundShape(chartWorksheet);

                // Create Group.
                chartWorksheet.Activate();
                // Groups the current selection, so every chart shape must already have been
                // selected when it was created.
                dynamic selection = ConstantsExcel.Instance.Application.Selection.Group();
                selection.Name = ChartShapeName;
                ShapeRange excelShapeRange = selection.ShapeRange;
                // The group's AlternativeText stores the data range name; Initialize reads it back
                // to rebuild the range address.
                var chartShapeGroup = new ChartShapeGroup(puAddressDatas.RangeName);
                excelShapeRange.AlternativeText = chartShapeGroup.Serialize();

                // The label boxes are raised above the connectors drawn after them, so the
                // semi-transparent bands do not cover the text.
                SetBringToFrontProperties(excelShapeRange);

                selection.Select();

                // Only a new chart shows the success note; other callers can pass settings with
                // Creating set to false.
                if (sankeyChartSettings.Creating)
                {
                    NotificationManager.AddNotification(new LeftPositionNotification("A Sankey chart was created. Right click it and select 'Edit Sankey chart' to customize it.", "Sankey chart created", NotificationType.Success));
                }

                return true;
            }
            finally
            {
                // Runs on every return path, including the early false returns and any exception.
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        #region Create chart helper

        /// <summary>
        /// Walks the group items using COM's 1-based indexing and brings each row and column label
        /// box to the front.
        /// </summary>
        private static void SetBringToFrontProperties(ShapeRange excelShapeRange)
        {
            for (var i = 1; i <= excelShapeRange.GroupItems.Count; i++)
            {
                Microsoft.Office.Interop.Excel.Shape shape = excelShapeRange.GroupItems.Item(i);
                if (shape.Name == "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE" || shape.Name == "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE")
                {
                    shape.ZOrder(MsoZOrderCmd.msoBringToFront);
                }
            }
        }

        /// <summary>
        /// Counts the series whose Value passes HasValue; the builders use this count to deduct
        /// gaps from the column height.
        /// </summary>
        private static int GetSerieCountWhereHasValue(List<PuSerie> series)
        {
            return series.Where(c => c.Value.HasValue()).ToList().Count;
        }

        /// <summary>
        /// Draws one block per row on the left, stacked top to bottom. For each filled cell in that
        /// row it adds a zero-width anchor and a label box, stacked inside the block in column
        /// order. The block height is the row's share of the column height minus gaps; a slice's
        /// height is the block height times the cell value divided by the row value.
        /// </summary>
        private void CreateSeriesShapes(SankeyChartSettings sankeyChartSettings, Worksheet chartWorksheet, List<OfficeShape> shapes, PuAddress puAddress, List<PuSerie> companySeries, float columnHeight)
        {
            var first = true;
            var left = sankeyChartSettings.Left;
            // Blocks start 15 points below the chart top, leaving room for the 15-point title box
            // made by CreateTotalShape.
            var top = sankeyChartSettings.Top + 15f;
            var shapeTop = top;
            for (var rowIndex = puAddress.StartRow; rowIndex <= puAddress.LastRow; rowIndex++)
            {
                var total = puAddress.GetTotalWeight();
                // companySeries is indexed from zero for the first row of the range.
                var serie = companySeries[rowIndex - puAddress.StartRow];
                // Example: with 310 points to share and a row holding 40% of the total, the block
                // is 124 points tall.
                var height = (float)((columnHeight - ((GetSerieCountWhereHasValue(companySeries) - 1) * SPACE_BETWEEN_MAIN_SHAPES)) * serie.Percentage);
                var shape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left, shapeTop, SERIE_AND_CATEGORY_SHAPE_WIDTH, height);
                shape.SetDefaultValues();
                SetShapeBorder(sankeyChartSettings, shape);

                shape.ParagraphFormatAlignment = MsoParagraphAlignment.msoAlignCenter;
                shape.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                shape.RemoveMargins();
                shape.FillVisible = MsoTriState.msoTrue;

                // Per-row colours come from settings keyed by series name; without settings, the
                // block gets the default colour for its row and white text.
                PuSerieSettings settings;
                if (sankeyChartSettings.SeriesSettings.TryGetValue(serie.Name, out settings))
                {
                    shape.FillForeColorRgb = settings.FillColor.Rgb;
                    shape.FontFillForeColorRgb = settings.LabelColor.Rgb;
                }
                else
                {
                    shape.FillForeColorRgb = GetDefaultColor(puAddress, rowIndex);
                    shape.FontFillForeColorRgb = ColorHelper.GetColor(255, 255, 255);
                }

                shape.WordWrap = MsoTriState.msoTrue;

                shape.Text = GetMarketShapeText(serie, true, sankeyChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues, sankeyChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                shape.Name = "POWER_USER_SANKEY_CHART_SERIE_SHAPE";
                shape.AlternativeText = serie.Serialize();
                shapes.Add(shape);
                // The first block passes true and every later shape is selected without an
                // argument; the group in CreateChart is built from the resulting selection.
                shape.Select(first);

                if (first)
                {
                    first = false;
                }

                // Slices stack downward from the block's top; empty cells are skipped and take no
                // height.
                var currentSubSerieTop = shape.Top;
                for (var index = puAddress.StartColumn; index <= puAddress.LastColumn; index++)
                {
                    var cell = puAddress.GetCell(index, rowIndex);
                    if (!cell.HasValue)
                        continue;

                    // The slice's percentage is the cell's share of the grand total, not of the
                    // row. Its Id is the row's Id, which the edit methods use to tie labels back
                    // to the row.
                    var subSerie = new PuSerie(String.Empty, cell.Value, cell.Value / total) { Id = serie.Id };
                    // Zero-width anchor two points inside the block's right edge; connectors begin
                    // here. Height example: a 124-point block for a row value of 40 and a cell of
                    // 10 gives 124 × 10 / 40 = 31. A row value of 0 gives height 0 instead of a
                    // division by zero.
                    var subSerieShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left + SERIE_AND_CATEGORY_SHAPE_WIDTH - 2, currentSubSerieTop, 0, serie.Value == 0 ? 0f : (float)(shape.Height * subSerie.Value / serie.Value));
                    subSerieShape.SetDefaultValues();
                    subSerieShape.LineVisible = MsoTriState.msoFalse;
                    subSerieShape.FillTransparency = 0.6f;
                    subSerieShape.LineVisible = MsoTriState.msoFalse;
                    subSerieShape.FontFillForeColorRgb = ColorHelper.GetColor(0, 0, 0);
                    subSerieShape.ParagraphFormatAlignment = MsoParagraphAlignment.msoAlignCenter;
                    subSerieShape.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                    subSerieShape.FillVisible = MsoTriState.msoTrue;
                    // The name carries the row and column index so CreateConnectors can find the
                    // anchor for each cell; IsImmutableShape skips these names during editing.
                    subSerieShape.Name = string.Format("POWER_USER_SANKEY_CHART_CONNECTED_SUB_SERIE_SHAPE_{0}_{1}", rowIndex, index);
                    subSerieShape.AlternativeText = serie.Serialize();
                    shapes.Add(subSerieShape);
                    subSerieShape.Select();

                    // Label box of the same height as the slice, placed just right of the block,
                    // with left-aligned text and no fill.
                    var subBackgroundSerieShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left + SERIE_AND_CATEGORY_SHAPE_WIDTH, currentSubSerieTop, SUB_SERIES_AND_CATEGORIES_SHAPE_WIDTH, serie.Value == 0 ? 0f : (float)(shape.Height * subSerie.Value / serie.Value));
                    subBackgroundSerieShape.SetDefaultValues();
                    subBackgroundSerieShape.FillTransparency = 0.6f;
                    subBackgroundSerieShape.LineVisible = MsoTriState.msoFalse;
                    subBackgroundSerieShape.FillVisible = MsoTriState.msoFalse;
                    subBackgroundSerieShape.ParagraphFormatAlignment = MsoParagraphAlignment.msoAlignLeft;
                    subBackgroundSerieShape.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorNone;
                    subBackgroundSerieShape.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;

                    subBackgroundSerieShape.Text = GetDataShapeText(subSerie.Value, sankeyChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues, subSerie.Percentage, sankeyChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);

                    subBackgroundSerieShape.Name = "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE";
                    subBackgroundSerieShape.AlternativeText = subSerie.Serialize();

                    PuSerieSettings subSerieSettings;
                    // Same settings lookup as for the block, but here it also sets the label font.
                    // The anchor's fill set here later becomes the connector colour.
                    if (sankeyChartSettings.SeriesSettings.TryGetValue(serie.Name, out subSerieSettings))
                    {
                        LogHelper.Debug(string.Format("[SM] Serie settings for {0} | Label size: {1} | Is bold: {2} | is italic: {3}", serie.Name, subSerieSettings.LabelSize, subSerieSettings.IsBold, subSerieSettings.IsItalic));
                        subSerieShape.FillForeColorRgb = subSerieSettings.FillColor.Rgb;
                        subBackgroundSerieShape.FontFillForeColorRgb = subSerieSettings.LabelColor.Rgb;
                        subBackgroundSerieShape.FontSize = subSerieSettings.LabelSize;
                        subBackgroundSerieShape.FontBold = subSerieSettings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        subBackgroundSerieShape.FontItalic = subSerieSettings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    }
                    else
                    {
                        // Without settings, the anchor copies the block colour, so the band
                        // matches its row.
                        subSerieShape.FillForeColorRgb = shape.FillForeColorRgb;
                        subBackgroundSerieShape.FontFillForeColorRgb = ColorHelper.GetColor(0, 0, 0);
                    }

                    shapes.Add(subBackgroundSerieShape);
                    subBackgroundSerieShape.Select();

                    // The next slice starts where this label box ends.
                    currentSubSerieTop = subBackgroundSerieShape.Top + subBackgroundSerieShape.Height;
                }

                // The next block starts one gap below this one.
                shapeTop = shape.Top + shape.Height + SPACE_BETWEEN_MAIN_SHAPES;
            }
        }
        
        /// <summary>
        /// Mirror of CreateSeriesShapes for columns. Each column gets a black bar and a white block
        /// on the right. Each filled cell gets an anchor and a right-aligned label box to the bar's
        /// left, stacked in row order.
        /// </summary>
        private static void CreateMarketShapes(SankeyChartSettings sankeyChartSettings, Worksheet chartWorksheet, List<OfficeShape> shapes, PuAddress puAddress, List<PuSerie> companySeries, List<PuSerie> marketSeries, float columnHeight)
        {
            var left = sankeyChartSettings.Left;
            var top = sankeyChartSettings.Top + 15f;
            var shapeTop = top;
            for (var columnIndex = puAddress.StartColumn; columnIndex <= puAddress.LastColumn; columnIndex++)
            {
                var total = puAddress.GetTotalWeight();
                var serie = marketSeries[columnIndex - puAddress.StartColumn];
                // Deducts gaps using the number of filled columns. With the 330-point example and
                // 4 columns, a column holding 25% is (330 − 30) × 0.25 = 75 points tall.
                var height = (float)((columnHeight - ((GetSerieCountWhereHasValue(marketSeries) - 1) * SPACE_BETWEEN_MAIN_SHAPES)) * serie.Percentage);
                // The bar sits at left + 100 + 400, exactly where the connector span ends.
                var linkShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left + SERIE_AND_CATEGORY_SHAPE_WIDTH + CONNECTORS_WIDTH, shapeTop, CATEGORY_LINE_SHAPE_WIDTH, height);
                linkShape.SetDefaultValues();
                linkShape.FillVisible = MsoTriState.msoTrue;
                linkShape.FillForeColorRgb = ColorHelper.GetColor(0, 0, 0);
                linkShape.LineVisible = MsoTriState.msoFalse;
                linkShape.Name = "POWER_USER_SANKEY_CHART_CATEGORY_LINE_SHAPE";
                linkShape.AlternativeText = serie.Serialize();
                shapes.Add(linkShape);
                linkShape.Select();

                // The block sits just right of the bar. Category blocks take no settings and are
                // always white with black text.
                var shape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left + SERIE_AND_CATEGORY_SHAPE_WIDTH + CONNECTORS_WIDTH + CATEGORY_LINE_SHAPE_WIDTH, shapeTop, SERIE_AND_CATEGORY_SHAPE_WIDTH, height);
                shape.SetDefaultValues();
                shape.LineVisible = MsoTriState.msoFalse;
                shape.FillVisible = MsoTriState.msoTrue;
                shape.FillForeColorRgb = ColorHelper.GetColor(255, 255, 255);
                shape.RemoveMargins();
                shape.WordWrap = MsoTriState.msoTrue;
                shape.FontFillForeColorRgb = ColorHelper.GetColor(0, 0, 0);
                shape.ParagraphFormatAlignment = MsoParagraphAlignment.msoAlignCenter;
                shape.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                shape.Text = GetMarketShapeText(serie, true, sankeyChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues, sankeyChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                shape.Name = "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE";
                shape.AlternativeText = serie.Serialize();
                shapes.Add(shape);
                shape.Select();

                var currentSubSerieTop = shape.Top;
                for (var index = puAddress.StartRow; index <= puAddress.LastRow; index++)
                {
                    var cell = puAddress.GetCell(columnIndex, index);
                    if (!cell.HasValue)
                        continue;

                    var companySerie = companySeries[index - puAddress.StartRow];
                    // The slice takes the row's name and Id, so row settings and the edit lookups
                    // by Id also reach the labels on the column side.
                    var subSerie = new PuSerie(companySerie.Name, cell.Value, cell.Value / total) { Id = companySerie.Id };
                    // Anchor placed three points left of the block's edge, inside the bar;
                    // connectors end here. Its AlternativeText is the column's serie, unlike the
                    // label box beside it.
                    var subSerieShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left + SERIE_AND_CATEGORY_SHAPE_WIDTH + CONNECTORS_WIDTH + CATEGORY_LINE_SHAPE_WIDTH - 3, currentSubSerieTop, 0, serie.Value == 0 ? 0f : (float)(shape.Height * cell.Value / serie.Value));
                    subSerieShape.SetDefaultValues();
                    subSerieShape.LineVisible = MsoTriState.msoFalse;
                    subSerieShape.Name = string.Format("POWER_USER_SANKEY_CHART_CONNECTED_SUB_CATEGORY_SHAPE_{0}_{1}", index, columnIndex);
                    subSerieShape.AlternativeText = serie.Serialize();
                    shapes.Add(subSerieShape);
                    subSerieShape.Select();

                    // The label box spans from left+300 up to the bar, so column labels end where
                    // the bar begins.
                    var subBackgroundSerieShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, left + SERIE_AND_CATEGORY_SHAPE_WIDTH + CONNECTORS_WIDTH - SUB_SERIES_AND_CATEGORIES_SHAPE_WIDTH, currentSubSerieTop, SUB_SERIES_AND_CATEGORIES_SHAPE_WIDTH, serie.Value == 0 ? 0f : (float)(shape.Height * cell.Value / serie.Value));
                    subBackgroundSerieShape.SetDefaultValues();
                    subBackgroundSerieShape.LineVisible = MsoTriState.msoFalse;
                    subBackgroundSerieShape.FillVisible = MsoTriState.msoFalse;
                    subBackgroundSerieShape.FillForeColorRgb = ColorHelper.GetColor(0, 0, 0);
                    subBackgroundSerieShape.ParagraphFormatAlignment = MsoParagraphAlignment.msoAlignRight;
                    subBackgroundSerieShape.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorNone;
                    subBackgroundSerieShape.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                    subBackgroundSerieShape.Text = GetDataShapeText(subSerie.Value, sankeyChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues, subSerie.Percentage, sankeyChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                    subBackgroundSerieShape.Name = "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE";
                    subBackgroundSerieShape.AlternativeText = subSerie.Serialize();

                    PuSerieSettings subSerieSettings;
                    // Looks up the settings by the row's name, carried over from companySerie.
                    if (sankeyChartSettings.SeriesSettings.TryGetValue(subSerie.Name, out subSerieSettings))
                    {
                        subBackgroundSerieShape.FontFillForeColorRgb = subSerieSettings.LabelColor.Rgb;
                        subBackgroundSerieShape.FontSize = subSerieSettings.LabelSize;
                        subBackgroundSerieShape.FontBold = subSerieSettings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        subBackgroundSerieShape.FontItalic = subSerieSettings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    }
                    else
                    {
                        subBackgroundSerieShape.FontFillForeColorRgb = ColorHelper.GetColor(0, 0, 0);
                    }

                    shapes.Add(subBackgroundSerieShape);
                    subBackgroundSerieShape.Select();

                    currentSubSerieTop = subBackgroundSerieShape.Top + subBackgroundSerieShape.Height;
                }

                shapeTop = shape.Top + shape.Height + SPACE_BETWEEN_MAIN_SHAPES;
            }
        }

        /// <summary>
        /// Joins each filled cell's row anchor to its column anchor with a curved connector. Both
        /// builders must have run first: First throws if the anchor for a filled cell is missing.
        /// </summary>
        private static void CreateConnectors(Worksheet chartWorksheet, string sheetName, List<OfficeShape> shapes, PuAddress puAddress)
        {
            for (var rowIndex = puAddress.StartRow; rowIndex <= puAddress.LastRow; rowIndex++)
            {
                for (var colIndex = puAddress.StartColumn; colIndex <= puAddress.LastColumn; colIndex++)
                {
                    var cell = puAddress.GetCell(colIndex, rowIndex);
                    if (!cell.HasValue)
                        continue;

                    // Created at zero coordinates; attaching both ends below positions the
                    // connector.
                    var connector = WorksheetManager.Instance.CreateConnector(chartWorksheet, MsoConnectorType.msoConnectorCurve, 0f, 0f, 0f, 0f);
                    var serieShape = shapes.First(s => s.Name == string.Format("POWER_USER_SANKEY_CHART_CONNECTED_SUB_SERIE_SHAPE_{0}_{1}", rowIndex, colIndex));
                    var categoryShape = shapes.First(s => s.Name == string.Format("POWER_USER_SANKEY_CHART_CONNECTED_SUB_CATEGORY_SHAPE_{0}_{1}", rowIndex, colIndex));
                    connector.ConnectorFormatBeginConnect(serieShape, 4);
                    connector.ConnectorFormatEndConnect(categoryShape, 2);
                    // The line weight equals the slice height, so the band is as thick as the
                    // slice it leaves; a 31-point slice gives a 31-point line.
                    connector.LineWeight = serieShape.Height;
                    connector.LineForeColorRgb = serieShape.FillForeColorRgb;
                    connector.LineTransparency = 0.6f;
                    connector.Name = "POWER_USER_SANKEY_CHART_CONNECTOR_SHAPE";
                    // Copies the row's serialized serie, so the connector carries the row's Id.
                    connector.AlternativeText = serieShape.AlternativeText;
                    shapes.Add(connector);
                    connector.Select();
                }
            }
        }

        /// <summary>
        /// Text box above the chart, spanning from Left to the right edge of the last category
        /// block, showing the title and total according to the settings. Last throws if no category
        /// block exists.
        /// </summary>
        private void CreateTotalShape(SankeyChartSettings sankeyChartSettings, Worksheet chartWorksheet, List<OfficeShape> shapes, PuAddress puAddress)
        {
            var lastShape = shapes.Last(s => s.Name == "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE");
            // Example: Left 340 and a last category block at left 845 with width 100 give a width
            // of 845 + 100 − 340 = 605.
            var width = lastShape.Left + lastShape.Width - sankeyChartSettings.Left;

            // Percentage is 0; only the title and the total weight are carried.
            var serie = new PuSerie(sankeyChartSettings.ExcelChartTitle, puAddress.GetTotalWeight(), 0);
            var shape = WorksheetManager.Instance.CreateTextBox(chartWorksheet, MsoTextOrientation.msoTextOrientationHorizontal, sankeyChartSettings.Left, sankeyChartSettings.Top, width, 15f);
            shape.SetDefaultValues();
            shape.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorNone;
            shape.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            shape.Text = GetTotalShapeText(serie, sankeyChartSettings.ExcelChartsTotalsChartValuesNumberIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues);
            shape.FontBold = MsoTriState.msoTrue;
            shape.LineVisible = MsoTriState.msoFalse;
            shape.Name = TotalChartShapeName;
            shape.AlternativeText = serie.Serialize();
            shape.Select();
        }

        /// <summary>
        /// White rectangle sized by GetBackgroundShapeDimension, sent behind everything and
        /// selected so it joins the group.
        /// </summary>
        private static void CreateBackgroundShape(Worksheet chartWorksheet)
        {
            var dimension = GetBackgroundShapeDimension(chartWorksheet);
            var backgroundShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle, dimension.Left, dimension.Top, dimension.Width, dimension.Height);
            backgroundShape.SetDefaultValues();
            backgroundShape.FillForeColorRgb = new PuColor("#FFFFFF").Rgb;
            backgroundShape.LineVisible = MsoTriState.msoFalse;
            backgroundShape.ZOrder(MsoZOrderCmd.msoSendToBack);
            backgroundShape.Select();
        }

        #endregion

        #endregion

        #region Edit chart

        /// <summary>
        /// Rebuilds editable settings from a selected chart group. A null shape, or one not named
        /// ChartShapeName, yields default settings with no Shape set.
        /// </summary>
        internal override T Initialize<T>(OfficeShape shape)
        {
            var chart = new SankeyChartSettings();
            if (shape == null)
            {
                LogHelper.Warning("Could not edit the sankey chart, the selected shape is null.");
                return chart as T;
            }

            if (shape.Name != ChartShapeName)
            {
                LogHelper.Warning(String.Format("Could not edit the sankey chart with the shape {0}.", shape.Name));
                return chart as T;
            }

            var chartShapeGroup = shape.AlternativeText.Deserialize<ChartShapeGroup>();
            // Shows an update notice when the group was saved by a newer version; reading
            // continues anyway.
            if (chartShapeGroup.GetVersion().IsNewVersion())
            {
                NotificationManager.AddNotification(new LeftPositionNotification("Some options are not available in the current version. Please click here to update Power-user.", "Update Power-user", NotificationType.Error, new NotificationAction(OfficeActions.OpenAboutYourLicenseView)));
            }

            string worksheetName;
            // Resolves the stored range name to a range and its sheet, then stores the address as
            // 'Sheet'!A1 text.
            var dataRange = ExcelChart.Instance.GetRange(chartShapeGroup.RangeName, out worksheetName);
            chart.RangeAddress = String.Format("'{0}'!{1}", worksheetName, dataRange.AddressLocal(Type.Missing, Type.Missing, XlReferenceStyle.xlA1));

            // Series are read first, then the chart-wide settings; Shape is assigned last.
            InitializeSeries(chart, shape);
            InitializeChart(chart, shape);
            chart.Shape = shape;
            return chart as T;
        }

        /// <summary>
        /// Builds one view model per row block, naming it with GetMarketName and taking its colours
        /// from the group. The first row becomes the current selection in the settings.
        /// </summary>
        private void InitializeSeries(SankeyChartSettings sankeyChartSettings, OfficeShape shape)
        {
            var series = new List<PuSerieViewModel>();
            foreach (var serieShape in shape.GroupItems)
            {
                if (IsImmutableShape(serieShape))
                    continue;

                switch (serieShape.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SERIE_SHAPE":
                        var serieAlternativeText = serieShape.AlternativeText;
                        var serieVm = new PuSerieViewModel { Serie = serieAlternativeText.Deserialize<PuSerie>() };
                        serieVm.Serie.Name = GetMarketName(serieShape);
                        serieVm.FillColor = GetSerieFillColor(shape, serieVm);
                        serieVm.LabelColor = GetSerieLabelColor(shape, serieVm);
                        series.Add(serieVm);
                        break;
                }
            }

            // With no row blocks, the current index and colours are left unchanged.
            if (series.Count > 0)
            {
                sankeyChartSettings.CurrentSeriesIndex = 0;
                sankeyChartSettings.NewHexaColor = series[0].FillColor.PuColor.HexaColor;
                sankeyChartSettings.NewHexaColor2 = series[0].LabelColor.PuColor.HexaColor;
            }

            sankeyChartSettings.Series = series;
        }

        /// <summary>
        /// Returns the settings for the series at selectedIndex, or null when the index is out of
        /// range. Colours come from the view model. Bold and italic become true if any label box
        /// with the same Id has them. The size comes from the last matching box, or 12 when none
        /// matches.
        /// </summary>
        internal override PuSerieSettings GetSerieInfos(ExcelChartSettings excelChartSettings, int selectedIndex)
        {
            if (excelChartSettings.Series.Count <= selectedIndex || selectedIndex < 0)
                return null;

            var peSerieViewModel = excelChartSettings.Series[selectedIndex];
            var fillColor = peSerieViewModel.FillColor.PuColor;
            var labelColor = peSerieViewModel.LabelColor.PuColor;

            var isBold = false;
            var isItalic = false;
            float labelSize = 12;
            foreach (var shape in excelChartSettings.Shape.GroupItems)
            {
                if (IsImmutableShape(shape))
                    continue;

                // Only row and column label boxes are examined; every other name skips to the next
                // item.
                switch (shape.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE":
                        break;
                    case "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                        break;
                    default:
                        continue;
                }

                var subSerieAlternativeText = shape.AlternativeText;
                var subSerieVm = new PuSerieViewModel { Serie = subSerieAlternativeText.Deserialize<PuSerie>() };
                // Labels on both sides carry the row's Id, so boxes on either side count toward
                // the result.
                if (subSerieVm.Serie.Id == peSerieViewModel.Serie.Id)
                {
                    if (shape.FontBold == MsoTriState.msoTrue)
                    {
                        isBold = true;
                    }
                    if (shape.FontItalic == MsoTriState.msoTrue)
                    {
                        isItalic = true;
                    }
                    labelSize = shape.FontSize;
                }
            }

            var serieSettings = new PuSerieSettings { Name = peSerieViewModel.Serie.Name, IsBold = isBold, IsItalic = isItalic, LabelSize = labelSize, FillColor = fillColor, LabelColor = labelColor };
            return serieSettings;
        }

        /// <summary>
        /// Returns the fill of the first row block whose serie Id matches, or white when none does.
        /// </summary>
        private static PuColorViewModel GetSerieFillColor(OfficeShape shape, PuSerieViewModel serieVm)
        {
            foreach (var serieShape in shape.GroupItems)
            {
                if (IsImmutableShape(serieShape))
                    continue;

                switch (serieShape.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SERIE_SHAPE":
                        var currentSerieAlternativeText = serieShape.AlternativeText;
                        var currentSerieVm = new PuSerieViewModel { Serie = currentSerieAlternativeText.Deserialize<PuSerie>() };
                        if (serieVm.Serie.Id == currentSerieVm.Serie.Id)
                        {
                            return new PuColorViewModel(new PuColor(serieShape.FillForeColorRgb));
                        }
                        break;
                }
            }
            return new PuColorViewModel(new PuColor("#FFFFFF"));
        }

        /// <summary>
        /// Returns the font colour of the first label box, on either side, whose serie Id matches,
        /// or black when none does.
        /// </summary>
        private static PuColorViewModel GetSerieLabelColor(OfficeShape shape, PuSerieViewModel serieVm)
        {
            foreach (var subSerieShape in shape.GroupItems)
            {
                if (IsImmutableShape(subSerieShape))
                    continue;

                switch (subSerieShape.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE":
                    case "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                        var currentSubSerieAlternativeText = subSerieShape.AlternativeText;
                        var currentSubSerieVm = new PuSerieViewModel { Serie = currentSubSerieAlternativeText.Deserialize<PuSerie>() };
                        if (serieVm.Serie.Id == currentSubSerieVm.Serie.Id)
                        {
                            return new PuColorViewModel(new PuColor(subSerieShape.FontFillForeColorRgb));
                        }
                        break;
                }
            }
            return new PuColorViewModel(new PuColor("#000000"));
        }

        /// <summary>
        /// Number formats must be read before totals, because InitializeTotals formats values with
        /// the decimal settings and compares them with shape text.
        /// </summary>
        private void InitializeChart(SankeyChartSettings sankeyChartSettings, OfficeShape shape)
        {
            InitializeTitle(sankeyChartSettings, shape);
            InitializeBorders(sankeyChartSettings, shape);
            InitializeNumberFormats(sankeyChartSettings, shape);
            InitializeTotals(sankeyChartSettings, shape);
        }

        /// <summary>
        /// Raises the value and percentage decimal settings to the most decimals found in any
        /// label, capped at MAX_DECIMALS; they are never lowered. Example: a setting of 1 and a
        /// label value with 3 decimals gives 3, and a label with 12 decimals gives 9.
        /// </summary>
        private void InitializeNumberFormats(SankeyChartSettings sankeyChartSettings, OfficeShape shape)
        {
            foreach (var graphicalItem in shape.GroupItems)
            {
                if (IsImmutableShape(graphicalItem))
                    continue;

                TryInitializeThousandsSeparator(sankeyChartSettings, graphicalItem);

                switch (graphicalItem.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE":
                    case "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                        var text = graphicalItem.Text;
                        var dataValue = ChartManager.GetDataLabelValue(text);
                        var dataPercentage = ChartManager.GetDataLabelPercentage(text);
                        var dataValueDecimalsCount = dataValue.GetDecimalsCount();
                        var dataPercentageDecimalsCount = dataPercentage.GetDecimalsCount();
                        if (dataValueDecimalsCount > sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues)
                        {
                            sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues = dataValueDecimalsCount <= MAX_DECIMALS ? (int)dataValueDecimalsCount : MAX_DECIMALS;
                        }
                        if (dataPercentageDecimalsCount > sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)
                        {
                            sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = dataPercentageDecimalsCount <= MAX_DECIMALS ? (int)dataPercentageDecimalsCount : MAX_DECIMALS;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Infers which total checkboxes were on by comparing each shape's text with freshly
        /// formatted values.
        /// </summary>
        private void InitializeTotals(SankeyChartSettings sankeyChartSettings, OfficeShape shape)
        {
            foreach (var graphicalItem in shape.GroupItems)
            {
                if (IsImmutableShape(graphicalItem))
                    continue;

                var serieAlternativeText = graphicalItem.AlternativeText;
                var text = String.Empty;
                // Shapes without text are compared as an empty string.
                if (graphicalItem.HasText())
                    text = graphicalItem.Text;

                TryInitializeChartValuesNumber(sankeyChartSettings, graphicalItem);

                switch (graphicalItem.Name)
                {
                    case "POWER_USER_SANKEY_CHART_SERIE_SHAPE":
                        // Only multi-line block text is examined. A flag is set when the formatted
                        // value or percentage of the stored serie appears in it; flags are only
                        // ever set to true here.
                        if (text.Contains("\n"))
                        {
                            var serie = serieAlternativeText.Deserialize<PuSerie>();
                            if (text.Contains(ChartManager.GetWeightValue(serie, sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues)))
                            {
                                sankeyChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = true;
                            }
                            if (text.Contains(ChartManager.GetPercentageValue(serie, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)))
                            {
                                sankeyChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = true;
                            }
                        }
                        break;
                    case "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE":
                        if (text.Contains("\n"))
                        {
                            var category = serieAlternativeText.Deserialize<PuSerie>();
                            if (text.Contains(ChartManager.GetWeightValue(category, sankeyChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsValues)))
                            {
                                sankeyChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = true;
                            }
                            if (text.Contains(ChartManager.GetPercentageValue(category, sankeyChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)))
                            {
                                sankeyChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = true;
                            }
                        }
                        break;
                    case "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE":
                    case "POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                        // Each label box overwrites both flags, so the last label box visited
                        // decides them.
                        sankeyChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked = ChartManager.HasDataLabelValue(text);
                        sankeyChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked = ChartManager.HasDataLabelPercentage(text);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns true for the zero-width anchors and the category bars, matching by prefix so the
        /// index-suffixed anchor names match too. The edit scans skip these before any per-shape
        /// reading.
        /// </summary>
        internal static bool IsImmutableShape(OfficeShape shape)
        {
            var shapeName = shape.Name;
            if (shapeName.StartsWith("POWER_USER_SANKEY_CHART_CONNECTED_SUB_SERIE_SHAPE"))
                return true;
            if (shapeName.StartsWith("POWER_USER_SANKEY_CHART_CONNECTED_SUB_CATEGORY_SHAPE"))
                return true;
            if (shapeName.StartsWith("POWER_USER_SANKEY_CHART_CATEGORY_LINE_SHAPE"))
                return true;
            return false;
        }

        #endregion
    }
}
