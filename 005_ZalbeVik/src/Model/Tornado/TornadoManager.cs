/*
 * Builds a tornado chart on an Excel sheet out of plain rectangles and text boxes, and reads such
 * a chart back into TornadoChartSettings for editing. CreateChart() leads to CreateChart<T>, which
 * checks the sheets and data area and requires exactly two series. CreateShapes, CreateTotalShape
 * and CreateBackgroundShape then add their shapes to the current selection, which is grouped under
 * ChartShapeName. Each shape gets a kind-specific name and serialized series data in
 * AlternativeText; Initialize deserializes these to rebuild settings, and GetSerieInfos reads
 * fonts back from the stored group. LeftWidth, RightWidth and MaxChartHeight are static: creation
 * sets them, and ChartWidth and ChartHeight read them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using ZalbeVik.ViewModels.Charts;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using Exception = System.Exception;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Colors;
using ZaltaVan.Model.Charts;

namespace ZalbeVik.Model.Tornado
{
    /// <summary>
    /// Singleton
    /// </summary>
    internal class TornadoManager : ChartManager
    {
        #region Properties
        #region Singleton
        /// <summary>
        /// volatile makes the write of the finished instance visible to threads that read _instance
        /// outside the lock in Instance.
        /// </summary>
        private static volatile TornadoManager _instance;
        /// <summary>
        /// Private lock object, taken only while Instance creates the single TornadoManager.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// Private, so Instance is the only way to obtain a TornadoManager.
        /// </summary>
        private TornadoManager()
        {
        }

        public static TornadoManager Instance
        {
            get
            {
                // The first null check skips the lock on every call once the instance exists.
                if (_instance == null)
                    lock (Lock)
                    {
                        // The second check, inside the lock, stops two threads that both saw null
                        // from each creating their own instance.
                        if (_instance == null)
                            _instance = new TornadoManager();
                    }
                return _instance;
            }
        }
        #endregion

        internal override ExcelChartType ExcelChartType => ExcelChartType.Tornado;

        protected override TaskPaneEnum ChartTaskPaneEnum => TaskPaneEnum.ExcelTornadoChart;

        #region Shapes positions
        /// <summary>
        /// Layout sizes in Excel points: the width of each value label box placed beside the outer
        /// end of a bar.
        /// </summary>
        private const float DataShapeEtiquetteWidth = 80;
        /// <summary>
        /// Gap left on each side of the central category label column, so it is counted twice in
        /// ChartWidth.
        /// </summary>
        private const float CategoryMargin = 10;
        private const float CategoryWidth = 100;
        /// <summary>
        /// Static and mutable: CreateShapes sets it to MaxLeftWidth scaled by the left column's
        /// share of the overall maximum, so it holds whatever the most recent chart computed;
        /// ChartWidth reads it.
        /// </summary>
        private static float LeftWidth = 0;
        /// <summary>
        /// Same as LeftWidth, for the second value column and MaxRightWidth.
        /// </summary>
        private static float RightWidth = 0;
        private const float MaxLeftWidth = 200;
        private const float MaxRightWidth = 200;
        /// <summary>
        /// Set in CreateChart&lt;T&gt; to 40 points per category, matching the row spacing used by
        /// CreateShapes.
        /// </summary>
        private static float MaxChartHeight = 0;
        /// <summary>
        /// Width of each series header box, and also the bar length drawn for the largest value in
        /// the data area.
        /// </summary>
        private const float SerieShapeWidth = 200;
        private const float ShapeHeight = 20;
        private const float VerticalMargin = 20;
        /// <summary>
        /// Upper bound on the decimal counts that InitializeNumberFormats infers from label text.
        /// </summary>
        private const int maxDecimals = 9;
        #endregion
        #endregion

        #region ChartManager Implementation
        #region Implementation of abstract propeties
        /// <summary>
        /// Name given to the grouped shape; Initialize rejects any shape whose name differs.
        /// </summary>
        internal override string ChartShapeName => "POWER_USER_TORNADO_CHART";
        #endregion

        internal override string TotalChartShapeName => "POWER_USER_TORNADO_CHART_TOTAL_SHAPE";

        #region Shape names
        /// <summary>
        /// Several shapes in one group share each of these names (one bar per series per category,
        /// for example). The name tells the kind of shape, and its AlternativeText tells which
        /// series or category it belongs to.
        /// </summary>
        private const string DataShapeName = "POWER_USER_TORNADO_CHART_DATA_SHAPE";
        private const string DataLabelShapeName = "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE";
        private const string SerieShapeName = "POWER_USER_TORNADO_CHART_SERIE_SHAPE";
        private const string CategoryLabelShapeName = "POWER_USER_TORNADO_CHART_CATEGORY_LABEL_SHAPE";
        private const string BackgroundShapeName = "POWER_USER_TORNADO_CHART_BACKGROUND_SHAPE";
        #endregion

        /// <summary>
        /// Only the bars, named DataShapeName, answer true; headers, labels, category boxes and the
        /// background answer false.
        /// </summary>
        internal override bool IsBorderShape(string shapeName)
        {
            switch (shapeName)
            {
                case DataShapeName:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True only for bar shapes; both bars of every row share this name.
        /// </summary>
        protected override bool IsDataShape(string shapeName)
        {
            switch (shapeName)
            {
                case DataShapeName:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True only for the value label boxes beside the bars.
        /// </summary>
        protected override bool IsDataLabelShape(string shapeName)
        {
            switch (shapeName)
            {
                case DataLabelShapeName:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True only for the two series header boxes above the bars.
        /// </summary>
        protected override bool IsSerieShape(string shapeName)
        {
            switch (shapeName)
            {
                case SerieShapeName:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True only for the category boxes in the middle column.
        /// </summary>
        protected override bool IsCategoryShape(string shapeName)
        {
            switch (shapeName)
            {
                case CategoryLabelShapeName:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A tornado chart created here has no legend shape, so this always answers false.
        /// </summary>
        protected override bool IsLegendShape(string shapeName)
        {
            return false;
        }

        #region Sizes Properties

        /// <summary>
        /// Left label + left bars + margin + category column + margin + right bars + right label.
        /// For example, with LeftWidth 100 and RightWidth 200: 80 + 100 + 10 + 100 + 10 + 200 + 80
        /// = 580.
        /// </summary>
        private static float ChartWidth => DataShapeEtiquetteWidth + LeftWidth + CategoryMargin + CategoryWidth + CategoryMargin + RightWidth + DataShapeEtiquetteWidth;

        /// <summary>
        /// A fixed 55 points plus 40 per category; five categories give 55 + 200 = 255.
        /// </summary>
        private static float ChartHeight => 55 + MaxChartHeight;
        #endregion

        #region Initialize Chart
        /// <summary>
        /// Called when the user select a Power-user tornado chart.
        /// </summary>
        internal override T Initialize<T>(OfficeShape shape)
        {
            // The same settings object is returned on every early exit, so callers get defaults
            // rather than an exception; `as T` gives null when T is not a type
            // TornadoChartSettings can be cast to.
            var settings = new TornadoChartSettings();
            if (shape == null)
            {
                LogHelper.Warning($"Could not edit the tornado chart, the selected shape is null.");
                return settings as T;
            }
            // Only the group named ChartShapeName carries the ChartShapeGroup in its
            // AlternativeText; an inner item of the chart is refused here.
            if (shape.Name != ChartShapeName)
            {
                LogHelper.Warning($"Could not edit the tornado chart with the shape {shape.Name}.");
                return settings as T;
            }

            var alternativeText = shape.AlternativeText;

            // The group's AlternativeText was written by CreateChart<T> from a ChartShapeGroup
            // holding the data range name.
            var chartShapeGroup = alternativeText.Deserialize<ChartShapeGroup>();

            // When Helper.IsNewVersion reports the stored version as newer, a warning is shown but
            // loading still goes on.
            if (Helper.IsNewVersion(chartShapeGroup.GetVersion()))
            {
                NotificationManager.AddNotification(new LeftPositionNotification(
                    "Some options are not available in the current version. Please click here to update Power-user.",
                    "Update Power-user",
                    NotificationType.Warning,
                    new NotificationAction(OfficeActions.OpenAboutYourLicenseView),
                    LeftNotificationEnum.FourSeconds));
            }

            // Resolves the stored range name back to a Range and reports its sheet through
            // sheetName.
            Range range = ExcelChart.Instance.GetRange(chartShapeGroup.RangeName, out string sheetName);
            // Builds an A1-style address prefixed with the quoted sheet name; the quotes keep
            // sheet names with spaces valid, for example 'Sales 2'!$A$1:$C$6.
            settings.RangeAddress = $"'{sheetName}'!{  range.Address[System.Type.Missing, System.Type.Missing, XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing] }";

            InitializeSeries(settings, shape);

            // Runs after InitializeSeries, but InitializeChart reads shapes directly and does not
            // use the series list.
            InitializeChart(settings, shape);

            // Kept so GetSerieInfos can walk this group's items later.
            settings.Shape = shape;
            return settings as T;
        }

        private void InitializeSeries(TornadoChartSettings tornadoChartSettings, OfficeShape shape)
        {
            var serieViewModels = new List<PuSerieViewModel>();
            // Each header shape holds one serialized PuSerie; a chart created by CreateShapes has
            // two.
            foreach (var groupItem in shape.GroupItems)
            {
                switch (groupItem.Name)
                {
                    case SerieShapeName:
                        var altText = groupItem.AlternativeText;
                        var serieVm = new PuSerieViewModel { Serie = altText.Deserialize<PuSerie>() };
                        // The display name comes from the shape through GetSerieName, overriding
                        // any name in the deserialized data.
                        serieVm.Serie.Name = ChartManager.GetSerieName(groupItem);
                        // Colors are looked up on the bar and label shapes whose stored series Id
                        // matches this header's Id.
                        serieVm.FillColor = GetSerieFillColor(shape, serieVm);
                        serieVm.LabelColor = GetSerieLabelColor(shape, serieVm);
                        serieViewModels.Add(serieVm);
                        break;
                }
            }
            // With no header shapes found, CurrentSeriesIndex and the two colors keep their
            // defaults and Series is an empty list.
            if (serieViewModels.Count > 0)
            {
                // Preselects the first series and copies its fill and label colors into
                // NewHexaColor and NewHexaColor2.
                tornadoChartSettings.CurrentSeriesIndex = 0;
                tornadoChartSettings.NewHexaColor = serieViewModels[0].FillColor.PuColor.HexaColor;
                tornadoChartSettings.NewHexaColor2 = serieViewModels[0].LabelColor.PuColor.HexaColor;
            }
            tornadoChartSettings.Series = serieViewModels;
        }

        private static PuColorViewModel GetSerieFillColor(OfficeShape shape, PuSerieViewModel serieVm)
        {
            // Returns the fill of the first bar whose PuSeries.Serie1 has this series' Id;
            // CreateShapes gives every bar of one series the same fill, so the first match is
            // enough.
            foreach (var groupItem in shape.GroupItems)
            {
                switch (groupItem.Name)
                {
                    case DataShapeName:
                        var altText = groupItem.AlternativeText;
                        var serialize = altText.Deserialize<PuSeries>();
                        // Wrapped in a view model only to compare Ids with serieVm.
                        var puSerieViewModel = new PuSerieViewModel { Serie = serialize.Serie1 };
                        if (serieVm.Serie.Id == puSerieViewModel.Serie.Id)
                        {
                            return new PuColorViewModel(new PuColor(groupItem.FillForeColorRgb));
                        }
                        break;
                }
            }
            // White when no bar carries the series Id.
            return new PuColorViewModel(new PuColor("#FFFFFF"));
        }

        private static PuColorViewModel GetSerieLabelColor(OfficeShape shape, PuSerieViewModel serieVm)
        {
            // Same search as GetSerieFillColor, but over value labels, returning their font color.
            foreach (var groupItem in shape.GroupItems)
            {
                switch (groupItem.Name)
                {
                    case DataLabelShapeName:
                        var altText = groupItem.AlternativeText;
                        var serialize = altText.Deserialize<PuSeries>();
                        var puSerieViewModel = new PuSerieViewModel { Serie = serialize.Serie1 };
                        if (serieVm.Serie.Id == puSerieViewModel.Serie.Id)
                        {
                            return new PuColorViewModel(new PuColor(groupItem.FontFillForeColorRgb));
                        }
                        break;
                }
            }
            // Black when no label carries the series Id, the same color CreateShapes uses by
            // default.
            return new PuColorViewModel(new PuColor("#000000"));
        }


        private void InitializeChart(TornadoChartSettings tornadoChartSettings, OfficeShape shape)
        {
            InitializeTitle(tornadoChartSettings, shape);

            InitializeBorders(tornadoChartSettings, shape);

            // Must run before InitializeTotals, which rebuilds formatted numbers with the decimal
            // counts and thousands separator found here and looks for them in shape text.
            InitializeNumberFormats(tornadoChartSettings, shape);

            InitializeTotals(tornadoChartSettings, shape);
        }

        private void InitializeNumberFormats(TornadoChartSettings tornadoChartSettings, OfficeShape shape)
        {
            foreach (var groupItem in shape.GroupItems)
            {
                // Every group item is offered to TryInitializeThousandsSeparator before the name
                // switch.
                TryInitializeThousandsSeparator(tornadoChartSettings, groupItem);

                switch (groupItem.Name)
                {
                    // Decimal counts are inferred from the visible label text. The largest count
                    // seen across all labels wins, capped at maxDecimals. If
                    // Helper.GetDecimalsCount gives 1 for one label and 3 for another, the setting
                    // ends at 3; a count of 12 is stored as 9.
                    case DataLabelShapeName:
                        // Number format
                        var altText = groupItem.Text;
                        double valueNumber = ChartManager.GetDataLabelValue(altText);
                        double valuePercentage = ChartManager.GetDataLabelPercentage(altText);
                        int decimalsValuesCountNumber = Helper.GetDecimalsCount(valueNumber);
                        int decimalsValuesCountPercentage = Helper.GetDecimalsCount(valuePercentage);
                        // Only ever raises the setting, so labels with fewer decimals never lower
                        // a count set by an earlier label.
                        if (decimalsValuesCountNumber > tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues)
                        {
                            if (decimalsValuesCountNumber <= maxDecimals)
                                tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues = decimalsValuesCountNumber;
                            else
                                tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues = maxDecimals;
                        }
                        // Same rule for the percentage part of each label.
                        if (decimalsValuesCountPercentage > tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)
                        {
                            if (decimalsValuesCountPercentage <= maxDecimals)
                                tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = decimalsValuesCountPercentage;
                            else
                                tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = maxDecimals;
                        }
                        break;
                }
            }
        }

        private void InitializeTotals(TornadoChartSettings tornadoChartSettings, OfficeShape shape)
        {
            // Each group item is offered to TryInitializeChartValuesNumber whatever its name.
            foreach (var groupItem in shape.GroupItems)
            {
                var alternativeText = groupItem.AlternativeText;
                var text = groupItem.Text;

                // Runs before the switch, so items skipped by continue below are still checked
                // here.
                TryInitializeChartValuesNumber(tornadoChartSettings, groupItem);

                switch (groupItem.Name)
                {
                    case SerieShapeName:
                        // A header without ':' is taken to show no totals, so the loop moves
                        // straight to the next item without deserializing it.
                        if (!text.Contains(":")) continue;

                        #region Series
                        // The header's AlternativeText holds the PuSerie written by CreateShapes.
                        var puSerie = alternativeText.Deserialize<PuSerie>();
                        // Check numerical values of series
                        if (text.Contains(ChartManager.GetWeightValue(puSerie, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues)))
                        {
                            // The flag is set when the header text contains the series value
                            // formatted with the current separator and decimal settings. These
                            // settings must already match the chart, or the text will not be
                            // found.
                            tornadoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = true;
                        }

                        // Check percentage values of series
                        if (text.Contains(ChartManager.GetPercentageValue(puSerie, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)))
                        {
                            // Same test for the percentage, formatted with the inferred percentage
                            // decimals.
                            tornadoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = true;
                        }
                        #endregion
                        break;

                    #region Series categories
                    case CategoryLabelShapeName:
                        // A category box without a line break holds only the category name, so it
                        // carries no totals to detect.
                        if (!text.Contains("\n")) continue;

                        var serie = alternativeText.Deserialize<PuSerie>();
                        // Check numerical values of categories
                        if (text.Contains(ChartManager.GetWeightValue(serie, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues)))
                        {
                            // Set once any category box shows its formatted value; it is never
                            // cleared here.
                            tornadoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = true;
                        }

                        // Check percentage values of categories
                        if (text.Contains(ChartManager.GetPercentageValue(serie, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)))
                        {
                            tornadoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = true;
                        }
                        break;
                    #endregion

                    #region Total labels
                    // Unlike the header and category flags, these are overwritten by every label,
                    // so the last label in group order decides.
                    case DataLabelShapeName:
                        tornadoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked = ChartManager.HasDataLabelValue(text);
                        tornadoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked = ChartManager.HasDataLabelPercentage(text);
                        break;
                        #endregion
                }
            }
        }
        #endregion

        #region Create chart

        internal override void CreateChart()
        {
            // A null result means no range was chosen, and nothing is created.
            var selectedRange = SelectRange(SELECT_DATA_SOURCE_PROMPT, RangeSelectionTitle);
            if (selectedRange == null)
            {
                return;
            }

            // Creating makes CreateChart<T> show the "chart created" notification at the end.
            var excelChartSettings = new TornadoChartSettings { Creating = true, ShouldRefreshPane = true };

            // Places the chart 40 points right of the selected range and 20 points below its top;
            // a range with Left 0 and Width 192 gives Left 232.
            excelChartSettings.Left = (float)selectedRange.Left + (float)selectedRange.Width + 40;
            excelChartSettings.Top = (float)selectedRange.Top + 20;

            // Data and chart both use the active sheet.
            var dataSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            var chartSheetName = dataSheetName;
            CreateChart(excelChartSettings, dataSheetName, chartSheetName, selectedRange);
        }

        protected override bool CreateChart<T>(PuAddress puAddressDatas, string dataSheetName, string chartSheetName, T excelChartSettings)
        {
            // try/finally restores ScreenUpdating on every return and exception after it is turned
            // off.
            try
            {
                // Check if excel chart settings instance is really a Tornado chart instance
                var tornadoChartSettings = excelChartSettings as TornadoChartSettings;
                // A null result means the settings are of another chart type, so the failure is
                // logged and nothing is drawn.
                if (tornadoChartSettings == null)
                {
                    LogHelper.Warning($"An error occured while creating the {ChartName} chart");
                    return false;
                }

                // Clears any existing selection, because the finished chart is built by grouping
                // whatever is selected; shapes left selected beforehand would end up inside the
                // group.
                WorksheetManager.Instance.UnSelectShapes();

                // Get Tornado chart worksheet
                var chartWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[chartSheetName] as Worksheet;
                if (chartWorksheet == null)
                {
                    return false;
                }

                // Get data source worksheet
                var dataWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[dataSheetName] as Worksheet;
                if (dataWorksheet == null)
                {
                    return false;
                }

                // Turned off while dozens of shapes are added one by one; the finally block turns
                // it back on.
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                // Recalculate the data before reading the data range
                ConstantsExcel.Instance.Application.Calculate();

                // When IsDataAreaValid rejects the area, the user is warned and nothing is drawn.
                if (!IsDataAreaValid(puAddressDatas))
                {
                    NotificationManager.AddNotification(new LeftPositionNotification(
                        "The data area is not valid.",
                        "Data not valid",
                        NotificationType.Warning,
                        LeftNotificationEnum.FourSeconds));
                    return false;
                }

                // Get series
                var companySeries = new List<PuSerie>();
                // companySeries receives the series that become the two bar columns, and
                // marketSeries receives the categories that become the rows.
                FillSeries(dataSheetName, puAddressDatas, companySeries);

                // Get categories
                var marketSeries = new List<PuSerie>();
                FillCategories(dataSheetName, puAddressDatas, marketSeries);

                // Tornado chart must have 2 series 
                if (!(companySeries.Count == 2))
                {
                    // Exactly two series are accepted; one or three or more series show this
                    // warning and stop before any shape is made.
                    NotificationManager.AddNotification(new LeftPositionNotification(
                        "A Tornado chart requires 3 columns: 1 for the categories names and 2 for the series to compare.",
                        "Data not valid",
                        NotificationType.Warning,
                        LeftNotificationEnum.FourSeconds));
                    return false;
                }

                // Compute chart height
                MaxChartHeight = marketSeries.Count * 40;

                // Create shapes
                CreateShapes(tornadoChartSettings, chartWorksheet, dataSheetName, puAddressDatas, companySeries, marketSeries);

                // Create total
                CreateTotalShape(tornadoChartSettings, chartWorksheet, puAddressDatas);

                // Create background shape for the space between series shapes
                CreateBackgroundShape(chartWorksheet);

                // Every shape created so far was added to the selection, and the sheet is
                // activated so Application.Selection refers to it. CreateShapes must run before
                // CreateTotalShape, because the total box width comes from ChartWidth, which reads
                // the LeftWidth and RightWidth that CreateShapes sets.
                chartWorksheet.Activate();

                // Group all shapes
                var oShapes = ConstantsExcel.Instance.Application.Selection.Group();

                // Initialize recognises the chart by this group name.
                oShapes.Name = ChartShapeName;
                ShapeRange shapeRange = oShapes.ShapeRange;

                var chartShapeGroup = new ChartShapeGroup(puAddressDatas.RangeName);

                // Stores the data range name so Initialize can resolve the source range again.
                shapeRange.AlternativeText = chartShapeGroup.Serialize();

                // Group items are 1-based; the loop visits each of them from last to first.
                for (int cptShape = shapeRange.GroupItems.Count; cptShape >= 1; cptShape--)
                {
                    var groupItem = shapeRange.GroupItems.Item(cptShape);
                    if (groupItem.Name == BackgroundShapeName)
                    {
                        // The white background is sent behind the other items so it does not hide
                        // the bars and labels.
                        groupItem.ZOrder(MsoZOrderCmd.msoSendToBack);
                    }
                }

                // Selected created shape
                oShapes.Select();


                // Only set by the user-facing CreateChart(), so other callers create silently.
                if (tornadoChartSettings.Creating)
                {
                    NotificationManager.AddNotification(new LeftPositionNotification(
                        "A Tornado chart was created. Right click it and select 'Edit Tornado chart' to customize it.",
                        "Tornado chart created",
                        NotificationType.Success,
                        LeftNotificationEnum.FourSeconds));
                }

                return true;
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        private void CreateShapes(TornadoChartSettings tornadoChartSettings, Worksheet chartWorksheet, string dataSheetName, PuAddress puAddressDatas, List<PuSerie> companySeries, List<PuSerie> marketSeries)
        {
            // Every x position below starts from the chart's Left; the headers sit 15 points below
            // Top, under the total box.
            float left = tornadoChartSettings.Left ;

            // Only 1 row for the series headers
            float top = tornadoChartSettings.Top + 15;

            // Each maximum is taken over one value column only; Enumerable.Max throws if that
            // column has no cells.
            double max1 = puAddressDatas.Cells.Where(c => c.ColumnIndex == puAddressDatas.StartColumn).ToList().Max(c => c.Value);
            double max2 = puAddressDatas.Cells.Where(c => c.ColumnIndex == puAddressDatas.StartColumn + 1).ToList().Max(c => c.Value);
            double max = Math.Max(max1, max2);
            // The column with the larger maximum gets the full 200 points of width. With max1 50
            // and max2 100, max is 100, LeftWidth is 100 and RightWidth is 200.
            LeftWidth = MaxLeftWidth * (float)(max1 / max);
            RightWidth = MaxRightWidth * (float)(max2 / max);

            // The first series is drawn on the left, the second on the right.
            var serie1 = companySeries[0];
            var serie2 = companySeries[1];

            // First series header (left)
            var serieShapeRight = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                left + DataShapeEtiquetteWidth + LeftWidth - SerieShapeWidth, top, SerieShapeWidth, ShapeHeight);
            // The first header box spans 200 points ending at left + 80 + LeftWidth, the inner
            // edge of the left bars, and its text is right-aligned against that edge.
            serieShapeRight.FillVisible = MsoTriState.msoFalse;
            serieShapeRight.LineVisible = MsoTriState.msoFalse;
            // The totals flags come from the settings; on first creation they keep their defaults,
            // and on a rebuild they come from Initialize.
            serieShapeRight.Text = ChartManager.GetSerieShapeText(serie1,
                        tornadoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked,
                        tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                        tornadoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked,
                        tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage,
                        tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
            serieShapeRight.ParagraphFormatAlignment = MsoParagraphAlignment.msoAlignRight;
            serieShapeRight.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
            serieShapeRight.FontBold = MsoTriState.msoTrue;
            serieShapeRight.FontFillForeColorRgb = new PuColor("#000000").Rgb;
            // Both headers share this name; their AlternativeText holds the series that
            // InitializeSeries and InitializeTotals deserialize.
            serieShapeRight.Name = SerieShapeName;
            serieShapeRight.AlternativeText = serie1.Serialize();
            // Each shape is added to the selection that CreateChart<T> later groups.
            serieShapeRight.Select(false);

            // Second series header (right)
            var serieShapeLeft = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                left + DataShapeEtiquetteWidth + LeftWidth + CategoryMargin + CategoryWidth + CategoryMargin,
                top, SerieShapeWidth, ShapeHeight);
            // The second header starts where the right bars start: left + 80 + LeftWidth + 10 +
            // 100 + 10. With left 232 and LeftWidth 100 that is 532.
            serieShapeLeft.FillVisible = MsoTriState.msoFalse;
            serieShapeLeft.LineVisible = MsoTriState.msoFalse;
            serieShapeLeft.Text = ChartManager.GetSerieShapeText(serie2,
                        tornadoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked,
                        tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                        tornadoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked,
                        tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage,
                        tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
            serieShapeLeft.ParagraphFormatAlignment = MsoParagraphAlignment.msoAlignLeft;
            serieShapeLeft.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
            serieShapeLeft.FontBold = MsoTriState.msoTrue;
            serieShapeLeft.FontFillForeColorRgb = new PuColor("#000000").Rgb;
            serieShapeLeft.Name = SerieShapeName;
            serieShapeLeft.AlternativeText = serie2.Serialize();
            serieShapeLeft.Select(false);

            // Categories are counted from 1, so the first row sits 40 points below the headers.
            // With Top 20, headers are at 35, row 1 at 75 and row 2 at 115.
            for (int cpt = 1; cpt <= marketSeries.Count; cpt++)
            {
                float top1 = top + cpt * 40;
                var serie = marketSeries[cpt - 1];

                // Values are read from the two value columns of the data area, StartColumn and
                // StartColumn + 1, in row order, so they line up with the categories wherever the
                // data starts.
                var puCell1 = puAddressDatas.Cells.Where(c => c.ColumnIndex == puAddressDatas.StartColumn).ToList()[cpt - 1];
                // Indexing by cpt - 1 assumes each value column has at least as many cells as
                // there are categories.
                var puCell2 = puAddressDatas.Cells.Where(c => c.ColumnIndex == puAddressDatas.StartColumn + 1).ToList()[cpt - 1];

                // First shape (left)
                float width1 = (float)(SerieShapeWidth * puCell1.Value / max);
                // A bar's width is its value over the overall maximum, times 200, so a value of 25
                // with max 100 gives 50. Left bars grow leftward from the fixed inner edge: x =
                // left + 80 + LeftWidth - width1.
                var dataShape1 = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                    left + DataShapeEtiquetteWidth + LeftWidth - width1, top1, width1, ShapeHeight);
                dataShape1.Name = DataShapeName;
                // Pairs the series with the category; Serie1 is the series, which the color and
                // font lookups match by Id.
                var puSeries1 = new PuSeries(serie1, serie);
                dataShape1.AlternativeText = puSeries1.Serialize();
                dataShape1.Select(false);

                // Second shape (right)
                float width2 = (float)(SerieShapeWidth * puCell2.Value / max);
                // Right bars all start at the same x and grow rightward, so their inner edges line
                // up.
                var dataShape2 = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                    left + DataShapeEtiquetteWidth + LeftWidth + CategoryMargin + CategoryWidth + CategoryMargin, top1, width2, ShapeHeight);
                dataShape2.Name = DataShapeName;
                var puSeries2 = new PuSeries(serie2, serie);
                dataShape2.AlternativeText = puSeries2.Serialize();
                dataShape2.Select(false);

                // Category shape (middle)
                var categoryShape = WorksheetManager.Instance.CreateOfficeShape(
                    chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                    dataShape2.Left - CategoryMargin - CategoryWidth, dataShape2.Top, CategoryWidth, ShapeHeight);
                categoryShape.FillVisible = MsoTriState.msoFalse;
                categoryShape.LineVisible = MsoTriState.msoFalse;
                // The label text is built from the category with the category totals flags and the
                // shared number format settings.
                categoryShape.Text = ChartManager.GetMarketShapeText(serie, true, tornadoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked,
                    tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                    tornadoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked,
                    tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage,
                    tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                categoryShape.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                categoryShape.ParagraphFormatAlignment = MsoParagraphAlignment.msoAlignCenter;
                categoryShape.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                // Lets extra lines of category text, such as totals after a line break, spill past
                // the 20-point box height.
                categoryShape.VerticalOverflow = XlOartVerticalOverflow.xlOartVerticalOverflowOverflow;
                categoryShape.Name = CategoryLabelShapeName;
                categoryShape.AlternativeText = serie.Serialize();
                categoryShape.Select(false);

                // Data label shape 1 (left)
                var labelShape1 = WorksheetManager.Instance.CreateOfficeShape(
                    chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                    dataShape1.Left - DataShapeEtiquetteWidth, dataShape1.Top, DataShapeEtiquetteWidth, ShapeHeight);
                labelShape1.FillVisible = MsoTriState.msoFalse;
                labelShape1.LineVisible = MsoTriState.msoFalse;
                // The share passed is the cell value over puAddressDatas.GetTotalWeight(); 25 over
                // a total of 200 gives 0.125.
                labelShape1.Text = ChartManager.GetDataShapeText(puCell1.Value, 
                    tornadoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked,
                    tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                    tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                    puCell1.Value / puAddressDatas.GetTotalWeight(),
                    tornadoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked,
                    tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                labelShape1.ParagraphFormatAlignment = MsoParagraphAlignment.msoAlignRight;
                labelShape1.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                labelShape1.WordWrap = MsoTriState.msoFalse;
                // With wrapping off, the box is sized to its text rather than keeping the 80-point
                // width.
                labelShape1.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
                labelShape1.Name = DataLabelShapeName;
                // The label's own numbers are stored with the series Id, so later lookups can
                // match the label to its series without reading its text.
                var puMySerie1 = new PuSerie(string.Empty, puCell1.Value, puCell1.Value / puAddressDatas.GetTotalWeight())
                {
                    Id = serie1.Id
                };
                labelShape1.AlternativeText = new PuSeries(serie1, serie)
                {
                    DataSerie = puMySerie1
                }.Serialize();
                labelShape1.Select(false);

                // Data label shape 2 (right)
                var labelShape2 = WorksheetManager.Instance.CreateOfficeShape(
                    chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                    dataShape2.Left + dataShape2.Width, dataShape2.Top, DataShapeEtiquetteWidth, ShapeHeight);
                labelShape2.FillVisible = MsoTriState.msoFalse;
                labelShape2.LineVisible = MsoTriState.msoFalse;
                labelShape2.Text = ChartManager.GetDataShapeText(puCell2.Value,
                    tornadoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked,
                    tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                    tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues,
                    puCell2.Value / puAddressDatas.GetTotalWeight(),
                    tornadoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked,
                    tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                labelShape2.ParagraphFormatAlignment = MsoParagraphAlignment.msoAlignLeft;
                labelShape2.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
                labelShape2.WordWrap = MsoTriState.msoFalse;
                labelShape2.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
                labelShape2.Name = DataLabelShapeName;
                // Same stored data as the left label, for the second series.
                var puMySerie2 = new PuSerie(string.Empty, puCell2.Value, puCell2.Value / puAddressDatas.GetTotalWeight())
                {
                    Id = serie2.Id
                };
                labelShape2.AlternativeText = new PuSeries(serie2, serie)
                {
                    DataSerie = puMySerie2
                }.Serialize();
                labelShape2.Select(false);

                // Configure each shape
                dataShape1.FillVisible = MsoTriState.msoTrue;
                if (tornadoChartSettings.SeriesSettings.TryGetValue(serie1.Name, out PuSerieSettings serie1Settings))
                {
                    dataShape1.FillForeColorRgb = serie1Settings.FillColor.Rgb;
                    labelShape1.FontFillForeColorRgb = serie1Settings.LabelColor.Rgb;
                    labelShape1.FontSize = serie1Settings.LabelSize;
                    labelShape1.FontBold = serie1Settings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    labelShape1.FontItalic = serie1Settings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
                else
                {
                    dataShape1.FillForeColorRgb = GetDefaultColor(0);
                    labelShape1.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                    labelShape1.FontSize = 11;
                    labelShape1.FontBold = MsoTriState.msoFalse;
                    labelShape1.FontItalic = MsoTriState.msoFalse;
                }

                dataShape2.FillVisible = MsoTriState.msoTrue;
                // Same lookup for the second series, which falls back to default color 1.
                if (tornadoChartSettings.SeriesSettings.TryGetValue(serie2.Name, out PuSerieSettings serie2Settings))
                {
                    dataShape2.FillForeColorRgb = serie2Settings.FillColor.Rgb;
                    labelShape2.FontFillForeColorRgb = serie2Settings.LabelColor.Rgb;
                    labelShape2.FontSize = serie2Settings.LabelSize;
                    labelShape2.FontBold = serie2Settings.IsBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    labelShape2.FontItalic = serie2Settings.IsItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
                else
                {
                    dataShape2.FillForeColorRgb = GetDefaultColor(1);
                    labelShape2.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                    labelShape2.FontSize = 11;
                    labelShape2.FontBold = MsoTriState.msoFalse;
                    labelShape2.FontItalic = MsoTriState.msoFalse;
                }

                // A 0.25-point line weight is set before SetShapeBorder applies the border
                // settings to the bar.
                dataShape1.LineWeight = 0.25f;
                SetShapeBorder(tornadoChartSettings, dataShape1);

                dataShape2.LineWeight = 0.25f;
                SetShapeBorder(tornadoChartSettings, dataShape2);
            }
        }

        private void CreateTotalShape(TornadoChartSettings tornadoChartSettings, Worksheet chartWorksheet, PuAddress puAddress)
        {
            // The total carries the chart title as its name, the data area's total weight as its
            // value, and a share of 0.
            var totalSerie = new PuSerie(tornadoChartSettings.ExcelChartTitle, puAddress.GetTotalWeight(), 0);

            // A 15-point-high text box spanning the full ChartWidth at the chart's Top, directly
            // above the headers that start 15 points lower.
            var totalShape = WorksheetManager.Instance.CreateTextBox(chartWorksheet, MsoTextOrientation.msoTextOrientationHorizontal,
                tornadoChartSettings.Left, tornadoChartSettings.Top,
                ChartWidth, 15);

            ShapeManager.SetDefaultValues(totalShape);
            totalShape.Name = TotalChartShapeName;
            // The serialized total serie is kept on the shape in the same way other shapes keep
            // their data.
            totalShape.AlternativeText = totalSerie.Serialize();
            totalShape.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorNone;
            totalShape.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            // Only the values-number flag, separator and value decimals are passed, so the total
            // never shows a percentage.
            totalShape.Text = ChartManager.GetTotalShapeText(totalSerie,
                tornadoChartSettings.ExcelChartsTotalsChartValuesNumberIsChecked,
                tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues);
            totalShape.FontBold = MsoTriState.msoTrue;
            totalShape.LineVisible = MsoTriState.msoFalse;
            totalShape.Select(false);
        }

        private static void CreateBackgroundShape(Worksheet chartWorksheet)
        {
            // The size and position come from GetBackgroundShapeDimension for the sheet, which is
            // called after every other chart shape has been added.
            var backgroundShapeDimension = ChartManager.GetBackgroundShapeDimension(chartWorksheet);
            var backgroundShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, MsoAutoShapeType.msoShapeRectangle,
                backgroundShapeDimension.Left, backgroundShapeDimension.Top, backgroundShapeDimension.Width, backgroundShapeDimension.Height);

            ShapeManager.SetDefaultValues(backgroundShape);
            backgroundShape.Name = BackgroundShapeName;
            // Solid white fill with no outline; CreateChart<T> later sends it behind the other
            // group items.
            backgroundShape.FillForeColorRgb = new PuColor("#FFFFFF").Rgb;
            backgroundShape.LineVisible = MsoTriState.msoFalse;
            backgroundShape.Select(false);

        }
        #endregion
        #endregion

        internal override PuSerieSettings GetSerieInfos(ExcelChartSettings excelChartSettings, int selectedIndex)
        {
            // An index outside Series returns null instead of throwing.
            if (excelChartSettings.Series.Count <= selectedIndex || selectedIndex < 0)
                return null;

            var serie = excelChartSettings.Series[selectedIndex];

            // The colors come from the view model filled by InitializeSeries and are not re-read
            // from the shapes.
            var fillPuColor = serie.FillColor.PuColor;
            var labelPuColor = serie.LabelColor.PuColor;
            bool isBold = false;
            bool isItalic = false;
            // Defaults used when no label or bar matches the series: not bold, not italic, 12
            // points.
            float fontSize = 12;
            // Requires Shape, which Initialize sets; the group is walked again on each call.
            foreach (var groupItem in excelChartSettings.Shape.GroupItems)
            {
                var alternativeText = groupItem.AlternativeText;

                switch (groupItem.Name)
                {

                    // For labels of the selected series, bold and italic can only be turned on, so
                    // any one bold match makes the result bold. The size is taken from the last
                    // match in group order.
                    case DataLabelShapeName:
                        var puSeries1 = alternativeText.Deserialize<PuSeries>();
                        var puSerieViewModel1 = new PuSerieViewModel { Serie = puSeries1.Serie1 };
                        if (puSerieViewModel1.Serie.Id == serie.Serie.Id)
                        {
                            if (groupItem.FontBold == MsoTriState.msoTrue)
                                isBold = true;
                            if (groupItem.FontItalic == MsoTriState.msoTrue)
                                isItalic = true;
                            fontSize = groupItem.FontSize;
                        }
                        break;
                    // Bars of the selected series go through the same checks, so their font state
                    // also affects the result.
                    case DataShapeName:
                        var puSeries = alternativeText.Deserialize<PuSeries>();
                        var puSerieViewModel = new PuSerieViewModel { Serie = puSeries.Serie1 };
                        if (puSerieViewModel.Serie.Id == serie.Serie.Id)
                        {
                            if (groupItem.FontBold == MsoTriState.msoTrue)
                                isBold = true;
                            if (groupItem.FontItalic == MsoTriState.msoTrue)
                                isItalic = true;
                            fontSize = groupItem.FontSize;
                        }
                        break;
                }
            }
            // The returned name is the series name set in InitializeSeries from its header shape.
            return new PuSerieSettings
            {
                Name = serie.Serie.Name,
                IsBold = isBold,
                IsItalic = isItalic,
                LabelSize = fontSize,
                FillColor = fillPuColor,
                LabelColor = labelPuColor
            };
        }
    }
}
