/*
 * Draws tornado charts in Excel out of plain worksheet shapes and rebuilds them later from what
 * those shapes store. Creation asks for a two-column range and reads its two series and its
 * categories. For each row it lays out a left bar, a right bar, a centre category label and two
 * value labels, then adds a title text box and a white background and groups everything. Each
 * part's Name marks its role, and its AlternativeText holds serialized series data that Initialize
 * and GetSeriesInfos parse back into settings. Refresh rebuilds every chart from its stored range
 * and deletes the old group only when the rebuild succeeds.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Charts.Tornado;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Serialization.Charts;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Charts;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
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
using ZaltaVan.Model.Enums;
using ZalbeVik.Model.Extensions;

using PuSeries = ZaltaVan.Model.Serialization.Charts.PuSeries;

namespace ZalbeVik.Model.Tornado
{
    /// <summary>
    /// Tornado-specific manager on top of ChartManagerExcel. It answers the base class's shape-role
    /// checks by exact shape name, lays out the tornado geometry, and turns an existing group back
    /// into TornadoChartSettings for editing or refresh.
    /// </summary>
    internal class TornadoManagerExcel : ChartManagerExcel
    {
        /// <summary>
        /// Private, so the one instance comes from Instance.
        /// </summary>
        private TornadoManagerExcel()
        {
        }

        /// <summary>
        /// Marked volatile so that a thread seeing a non-null value in the unlocked check also sees
        /// the fully constructed object.
        /// </summary>
        private static volatile TornadoManagerExcel _instance;
        private static readonly object Lock = new object();

        public static TornadoManagerExcel Instance
        {
            get
            {
                // The first check skips the lock on every call after creation. The second check
                // inside the lock stops two threads that both saw null from each creating an
                // instance.
                if (_instance is null)
                {
                    lock (Lock)
                    {
                        if (_instance is null)
                        {
                            _instance = new TornadoManagerExcel();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Layout sizes in points. From left to right a chart reads: value label 80, left bar area
        /// LeftWidth, margin 10, category column 100, margin 10, right bar area RightWidth, value
        /// label 80.
        /// </summary>
        private const float DATA_SHAPE_ETIQUETTE_WIDTH = 80f;
        private const float CATEGORY_MARGIN = 10f;
        private const float CATEGORY_WIDTH = 100f;
        /// <summary>
        /// The larger of the two value columns' maxima gets this full width, and the other side
        /// scales down in proportion.
        /// </summary>
        private const float MAX_LEFT_WIDTH = 200f;
        private const float MAX_RIGHT_WIDTH = 200f;
        /// <summary>
        /// Fixed width of each series header box. It does not follow LeftWidth, so when LeftWidth
        /// is under 200 the left header reaches past the left edge of the bar area.
        /// </summary>
        private const float SERIES_SHAPE_WIDTH = 200f;
        /// <summary>
        /// Static state that CreateShapes writes for the chart being built and that ChartWidth
        /// reads in CreateTotalShape, so CreateShapes has to run first. The values stay as set by
        /// the last chart built. Example: column maxima 50 and 100 give LeftWidth 100 and
        /// RightWidth 200.
        /// </summary>
        private static float LeftWidth;
        private static float RightWidth;
        /// <summary>
        /// Height of every bar, category label, value label and series header box.
        /// </summary>
        private const float SHAPE_HEIGHT = 20f;
        private const float VERTICAL_MARGIN = 20f;
        /// <summary>
        /// Upper limit for the decimal counts that InitializeNumberFormats infers from existing
        /// labels.
        /// </summary>
        private const int MAX_DECIMALS = 9;

        public static string TaskPaneTitle => Translations.TORNADO_CHART;

        public override ChartType ChartType => ChartType.Tornado;

        protected override TaskPaneEnum ChartTaskPaneEnum => TaskPaneEnum.ExcelTornadoChart;

        /// <summary>
        /// Name given to the grouped chart. RefreshChartsImplementation finds charts with it, and
        /// Initialize refuses any shape with another name.
        /// </summary>
        public override string ChartShapeName => "POWER_USER_TORNADO_CHART";

        /// <summary>
        /// Name given to the title text box that CreateTotalShape draws.
        /// </summary>
        public override string TotalChartShapeName => "POWER_USER_TORNADO_CHART_TOTAL_SHAPE";

        /// <summary>
        /// Only the bars count as border shapes, so border options reach bars and not labels. A
        /// null name falls through to false.
        /// </summary>
        public override bool IsBorderShape(string? shapeName)
        {
            if (shapeName == "POWER_USER_TORNADO_CHART_DATA_SHAPE")
                return true;
            return false;
        }

        protected override bool IsDataShape(string shapeName)
        {
            if (shapeName == "POWER_USER_TORNADO_CHART_DATA_SHAPE")
                return true;
            return false;
        }

        protected override bool IsDataLabelShape(string shapeName)
        {
            if (shapeName == "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE")
                return true;
            return false;
        }

        protected override bool IsSeriesShape(string shapeName)
        {
            if (shapeName == "POWER_USER_TORNADO_CHART_SERIE_SHAPE")
                return true;
            return false;
        }

        protected override bool IsCategoryShape(string shapeName)
        {
            if (shapeName == "POWER_USER_TORNADO_CHART_CATEGORY_LABEL_SHAPE")
                return true;
            return false;
        }

        /// <summary>
        /// Tornado charts have no legend, so no shape is treated as one.
        /// </summary>
        protected override bool IsLegendShape(string shapeName)
        {
            return false;
        }

        /// <summary>
        /// Total horizontal span, used as the title box width. Example: LeftWidth 100 and
        /// RightWidth 200 give 80 + 100 + 10 + 100 + 10 + 200 + 80 = 580 points.
        /// </summary>
        private static float ChartWidth => DATA_SHAPE_ETIQUETTE_WIDTH + LeftWidth + CATEGORY_MARGIN + CATEGORY_WIDTH + CATEGORY_MARGIN + RightWidth + DATA_SHAPE_ETIQUETTE_WIDTH;

        /// <summary>
        /// Rebuilds every tornado chart in the workbook with the screen frozen. The freezer is
        /// disposed when the rebuild ends or throws.
        /// </summary>
        public void RefreshCharts(IPuServiceProvider? serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                RefreshChartsImplementation(serviceProvider, customUiUpdater);
            }
        }

        private void RefreshChartsImplementation(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            // Building a chart activates its sheet, so the sheet active now is remembered and
            // reactivated in the finally block.
            var currentSheetAtStart = ConstantsExcel.Instance.ActiveSheet.Name;

            try
            {
                // The Id of the selected shape, or 0 with no selection, decides which rebuilt
                // chart asks to refresh the task pane.
                var puShape = WorksheetManager.Instance.GetFirstSelectedExcelShape();
                var selectedShapeId = 0;
                if (puShape is not null)
                {
                    selectedShapeId = puShape.Id;
                }

                // Charts are found by the chart shape name and rebuilt one by one, from the last
                // to the first.
                var chartShapes = WorkbookManager.Instance.GetShapesWithAlternativeText(this.ChartShapeName);
                for (int i = chartShapes.Count - 1; i >= 0; i--)
                {
                    var chartShape = chartShapes[i];
                    WorksheetManager.Instance.UnSelectShapes();

                    // GetHistoricalRange recovers the source range and its data sheet name from
                    // the chart. A null result leaves that chart as it is.
                    var historicalRange = GetHistoricalRange<ChartShapeGroup>(chartShape, out string sheetName);
                    if (historicalRange is not null)
                    {
                        // Settings are read from the old group before it is deleted, so its
                        // formats, colours and per-series styles carry into the new one.
                        var tornadoChartSettings = GetChartSettings(chartShape, customUiUpdater);
                        tornadoChartSettings.ShouldRefreshPane = chartShape.Id == selectedShapeId;

                        // The new chart goes on the sheet that holds the old group, which can
                        // differ from the data sheet.
                        var shapeSheetName = (chartShape.Parent as Microsoft.Office.Interop.Excel.Worksheet)?.Name;
                        // The old group is deleted only after its replacement was built, so a
                        // failed rebuild keeps the existing chart.
                        if (this.CreateChart(tornadoChartSettings, sheetName, shapeSheetName, historicalRange, serviceProvider))
                        {
                            chartShape.Delete();
                        }
                    }
                }
            }
            finally
            {
                // Runs even if a rebuild throws, returning the user to the sheet that was active
                // at the start.
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(currentSheetAtStart).Activate();
            }
        }

        /// <summary>
        /// Reads an existing chart group into settings for editing or rebuilding. Creating is
        /// false, so no creation notice appears. The position is the group's corner moved 7 points
        /// right and down; for example Left 100 and Top 50 become 107 and 57. Per-series styles
        /// come from GetSeriesSettings, keyed by series name, which CreateShapes looks up later.
        /// </summary>
        public TornadoChartSettings GetChartSettings(IOfficeShape shape, ICustomUiUpdater customUiUpdater)
        {
            TornadoChartSettings chartSettings = Initialize(shape, customUiUpdater);
            chartSettings.Creating = false;
            chartSettings.Left = shape.Left + 2 + 5;
            chartSettings.Top = shape.Top + 2 + 5;

            Dictionary<string, PuSeriesSettings> chartSettingsSeriesSettings = GetSeriesSettings(chartSettings);
            chartSettings.SeriesSettings = chartSettingsSeriesSettings;
            return chartSettings;
        }

        /// <summary>
        /// For a null shape, or one not named as a tornado chart, it logs a warning and returns
        /// default settings. Otherwise it parses the group's AlternativeText, resolves the stored
        /// range name to an address, and fills series, title, borders, number formats and totals
        /// from the group's items.
        /// </summary>
        public TornadoChartSettings Initialize(IOfficeShape? shape, ICustomUiUpdater? customUiUpdater)
        {
            var tornadoChartSettings = new TornadoChartSettings();

            if (shape is null)
            {
                LogHelper.Warning("Could not edit the tornado chart, the selected shape is null.");
                return tornadoChartSettings;
            }

            if (shape.Name != this.ChartShapeName)
            {
                LogHelper.Warning($"Could not edit the tornado chart with the shape {shape.Name}.");
                return tornadoChartSettings;
            }

            TaskPaneShapeGroup taskPaneShapeGroup = shape.AlternativeText.Deserialize<ChartShapeGroup>();

            var version = taskPaneShapeGroup.GetVersion();
            // When Helper.IsNewVersion returns true for the stored version, a warning notification
            // offers to open the licence view. Loading still goes on.
            if (Helper.IsNewVersion(taskPaneShapeGroup.Version))
            {
                NotificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER, Translations.NOTIFICATION_TITLE_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_POWER_USER, NotificationType.Warning, () => ZaltaVan.Model.Notifications.OfficeActions.OpenAboutYourLicenseView(customUiUpdater), 7));
            }

            // The range name saved at creation is resolved back to a range and the name of its
            // sheet.
            PuRange? range = ZalbeVik.Model.Charts.ExcelChartHelper.GetRange(taskPaneShapeGroup.RangeName, out var rangeSheetName);
            // This quotes the sheet name so that names containing spaces form a valid address.
            // GetRange throws when the name no longer resolves, so range is not null here.
            tornadoChartSettings.RangeAddress = $"'{rangeSheetName}'!{range.Address}";

            // Series are read before the chart-level options. Shape is set last and is the group
            // that GetSeriesInfos later scans.
            InitializeSeries(tornadoChartSettings, shape);
            InitializeChart(tornadoChartSettings, shape);
            tornadoChartSettings.Shape = shape;

            return tornadoChartSettings;
        }

        /// <summary>
        /// Builds one series view model per series header box, in group order. Each takes its name
        /// from ChartManager.GetSeriesName and its colours from the first bar and the first value
        /// label whose stored series Id matches. The first series becomes current and seeds the two
        /// hex colour fields. With no header boxes the list stays empty, and the index and colours
        /// keep their defaults.
        /// </summary>
        private void InitializeSeries(TornadoChartSettings tornadoChartSettings, IOfficeShape shape)
        {
            var series = new List<PuExcelSeriesViewModel>();
            foreach (var item in shape.GroupItemsOfficeShape)
            {
                if (item.Name == "POWER_USER_TORNADO_CHART_SERIE_SHAPE")
                {
                    var serializedSeries = item.AlternativeText;
                    var excelSeries = new PuExcelSeriesViewModel
                    {
                        ExcelChartSeries = serializedSeries.Deserialize<PuExcelChartSeries>()
                    };
                    excelSeries.ExcelChartSeries.Name = ChartManager.GetSeriesName(item);
                    excelSeries.FillColor = GetSeriesFillColor(shape, excelSeries);
                    excelSeries.LabelColor = GetSeriesLabelColor(shape, excelSeries);
                    series.Add(excelSeries);
                }
            }

            if (series.Count > 0)
            {
                tornadoChartSettings.CurrentSeriesIndex = 0;
                tornadoChartSettings.NewHexaColor = series[0].FillColor.PuColor.HexaColor;
                tornadoChartSettings.NewHexaColor2 = series[0].LabelColor.PuColor.HexaColor;
            }

            tornadoChartSettings.Series = series;
        }

        /// <summary>
        /// Returns the fill colour of the first bar whose stored pair has a Series1 Id equal to
        /// this series' Id. Every bar of a series was built from the same series, so the first one
        /// stands for all of them. White is returned when none matches.
        /// </summary>
        private static PuColorViewModel GetSeriesFillColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (var groupItem in shape.GroupItemsOfficeShape)
            {
                if (groupItem.Name == "POWER_USER_TORNADO_CHART_DATA_SHAPE")
                {
                    var serializedSeries = groupItem.AlternativeText;
                    var excelSeries = new PuExcelSeriesViewModel
                    {
                        ExcelChartSeries = serializedSeries.Deserialize<PuSeries>().Series1
                    };
                    if (excelSeriesVm.ExcelChartSeries.Id == excelSeries.ExcelChartSeries.Id)
                    {
                        return new PuColorViewModel(groupItem.FillForeColor);
                    }
                }
            }
            return new PuColorViewModel(ColorHelper.WhiteColor);
        }

        /// <summary>
        /// Same search over the value labels, returning the first match's font colour, or black
        /// when none matches.
        /// </summary>
        private static PuColorViewModel GetSeriesLabelColor(IOfficeShape shape, PuExcelSeriesViewModel excelSeriesVm)
        {
            foreach (var groupItem in shape.GroupItemsOfficeShape)
            {
                if (groupItem.Name == "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE")
                {
                    var serializedSeries = groupItem.AlternativeText;
                    var excelSeries = new PuExcelSeriesViewModel
                    {
                        ExcelChartSeries = serializedSeries.Deserialize<PuSeries>().Series1
                    };
                    if (excelSeriesVm.ExcelChartSeries.Id == excelSeries.ExcelChartSeries.Id)
                    {
                        return new PuColorViewModel(groupItem.FontFillForeColor);
                    }
                }
            }
            return new PuColorViewModel(ColorHelper.BlackColor);
        }

        /// <summary>
        /// Order matters: number formats are read before totals, because InitializeTotals rebuilds
        /// the expected text with the decimal counts and separator found here.
        /// </summary>
        private void InitializeChart(TornadoChartSettings tornadoChartSettings, IOfficeShape shape)
        {
            this.InitializeTitle(tornadoChartSettings, shape);
            this.InitializeBorders(tornadoChartSettings, shape);
            InitializeNumberFormats(tornadoChartSettings, shape);
            InitializeTotals(tornadoChartSettings, shape);
        }

        /// <summary>
        /// Infers decimal counts from the text of the value labels. It keeps the largest count seen
        /// across all labels, caps it at MAX_DECIMALS, and only ever raises the setting. Example:
        /// values with 1 and 3 decimals leave 3, and a value with 12 decimals gives 9.
        /// </summary>
        private void InitializeNumberFormats(TornadoChartSettings tornadoChartSettings, IOfficeShape shape)
        {
            foreach (var item in shape.GroupItemsOfficeShape)
            {
                // The thousands separator check runs on every group item, not just on value
                // labels.
                this.TryInitializeThousandsSeparator(tornadoChartSettings, item);

                if (item.Name == "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE")
                {
                    var dataLabel = item.Text;
                    var value = ChartManager.GetDataLabelValue(dataLabel);
                    var weight = ChartManager.GetDataLabelPercentage(dataLabel);
                    var countValues = Helper.GetDecimalsCount(value);
                    var countWeight = Helper.GetDecimalsCount(weight);

                    if (countValues > tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues)
                    {
                        if (countValues <= MAX_DECIMALS)
                        {
                            tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues = countValues;
                        }
                        else
                        {
                            tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues = MAX_DECIMALS;
                        }
                    }

                    if (countWeight > tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage)
                    {
                        if (countWeight <= MAX_DECIMALS)
                        {
                            tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = countWeight;
                        }
                        else
                        {
                            tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage = MAX_DECIMALS;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recovers the totals check boxes by regenerating the text each option would add and
        /// testing whether the shape's text contains it. Each matching shape overwrites the flags,
        /// so the last series header, category label or value label in group order decides.
        /// </summary>
        private void InitializeTotals(TornadoChartSettings tornadoChartSettings, IOfficeShape shape)
        {
            foreach (var item in shape.GroupItemsOfficeShape)
            {
                var data = item.AlternativeText;
                var dataText = item.Text;
                this.TryInitializeChartValuesNumber(tornadoChartSettings, item);

                switch (item.Name)
                {
                    case "POWER_USER_TORNADO_CHART_SERIE_SHAPE":
                        {
                            // A colon in a series header is taken to mean totals were appended.
                            // Without one, both series totals flags are cleared.
                            if (dataText.Contains(":"))
                            {
                                var excelChartSeries = data.Deserialize<PuExcelChartSeries>();
                                // The value is formatted with the separator and decimals inferred
                                // earlier; the option counts as on when the header contains that
                                // exact string.
                                var chartValueText = ChartManager.GetWeightValue(excelChartSeries, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                                tornadoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = dataText.Contains(chartValueText);
                                var percentageText = ChartManager.GetPercentageValue(excelChartSeries, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                                tornadoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = dataText.Contains(percentageText);
                            }
                            else
                            {
                                tornadoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked = false;
                                tornadoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked = false;
                            }
                        }
                        break;

                    case "POWER_USER_TORNADO_CHART_CATEGORY_LABEL_SHAPE":
                        {
                            // For category labels, a line break marks appended totals.
                            if (dataText.Contains("\n"))
                            {
                                var excelChartSeries = data.Deserialize<PuExcelChartSeries>();
                                var chartValueText = ChartManager.GetWeightValue(excelChartSeries, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues);
                                tornadoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = dataText.Contains(chartValueText);
                                var percentageText = ChartManager.GetPercentageValue(excelChartSeries, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                                tornadoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = dataText.Contains(percentageText);
                            }
                            else
                            {
                                tornadoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked = false;
                                tornadoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked = false;
                            }
                        }
                        break;

                    case "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE":
                        {
                            // Value labels are checked through ChartManager's parsers rather than
                            // through regenerated text.
                            tornadoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked = ChartManager.HasDataLabelValue(dataText);
                            tornadoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked = ChartManager.HasDataLabelPercentage(dataText);
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Starts a new chart from a range the user picks, and creates nothing when SelectRange
        /// yields null. The chart goes on the active sheet, 40 points right of the selection and 20
        /// below its top. Example: a selection at Left 50, Width 120, Top 30 puts the chart at 210,
        /// 50.
        /// </summary>
        public override void CreateChart(IPuServiceProvider serviceProvider)
        {
            var selectedRange = WorksheetManager.Instance.SelectRange(ChartManager.SelectDataSourcePrompt, RangeSelectionTitle);
            if (selectedRange is null)
            {
                return;
            }

            var tornadoChartSettings = new TornadoChartSettings
            {
                Creating = true,
                ShouldRefreshPane = true,
                Left = selectedRange.Left + selectedRange.Width + 40,
                Top = selectedRange.Top + 20
            };

            var currentSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            // Hands the settings, data sheet, chart sheet and range to the inherited CreateChart
            // overload.
            CreateChart(tornadoChartSettings, selectedRange.SheetName, currentSheetName, selectedRange, serviceProvider);
        }

        /// <summary>
        /// Wraps the build in a screen freeze and passes its success result back.
        /// </summary>
        protected override bool CreateChart<T>(PuAddress puAddressData, string? dataSheetName, string? chartSheetName, T excelChartSettings)
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application ))
            {
                return CreateChartImplementation(puAddressData, dataSheetName, chartSheetName, excelChartSettings);
            }
        }

        /// <summary>
        /// Accepts exactly two columns and at least one row. Either failure posts a warning
        /// notification and returns false.
        /// </summary>
        protected override bool IsChartDataAreaValid(PuAddress puAddressData)
        {
            if (puAddressData.Columns != 2)
            {
                NotificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_A_TORNADO_CHART_REQUIRES_3_COLUMNS_COLON_1_FOR_THE_CATEGORIES_NAMES_AND_2_FOR_THE_SERIES_TO_COMPARE, Translations.NOTIFICATION_TITLE_A_TORNADO_CHART_REQUIRES_3_COLUMNS_COLON_1_FOR_THE_CATEGORIES_NAMES_AND_2_FOR_THE_SERIES_TO_COMPARE, NotificationType.Warning, 7));
                return false;
            }

            if (puAddressData.Rows < 1)
            {
                NotificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_THE_DATA_AREA_IS_NOT_VALID, Translations.NOTIFICATION_TITLE_THE_DATA_AREA_IS_NOT_VALID, NotificationType.Warning, 7));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds one chart. It checks the settings type and both sheets, recalculates, validates
        /// the area, reads the two series and the categories, and draws all parts. It then groups
        /// them and stores the range name and current version on the group. When any check fails it
        /// returns false without drawing.
        /// </summary>
        private bool CreateChartImplementation<T>(PuAddress puAddressData, string? dataSheetName, string? chartSheetName, T excelChartSettings)
        {
            if (excelChartSettings is not TornadoChartSettings tornadoChartSettings)
            {
                LogHelper.Warning($"An error occurred while creating the {ChartName} chart");
                return false;
            }

            // Clears the selection first, because every shape created below is added to the
            // selection and the whole selection becomes the group.
            WorksheetManager.Instance.UnSelectShapes();

            var chartWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(chartSheetName);
            if (chartWorksheet is null)
            {
                return false;
            }

            var dataWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(dataSheetName);
            if (dataWorksheet is null)
            {
                return false;
            }

            // Recalculates the workbook so the cell values read below are current.
            ConstantsExcel.Instance.Application.Calculate();

            if (!IsDataAreaValid(puAddressData))
            {
                return false;
            }

            var series = new List<PuExcelChartSeries>();
            this.FillSeries(dataSheetName, puAddressData, series);

            var categories = new List<PuExcelChartSeries>();
            this.FillCategories(dataSheetName, puAddressData, categories);

            // Exactly two series are required; any other count posts the same column-count
            // warning.
            if (series.Count != 2)
            {
                NotificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_A_TORNADO_CHART_REQUIRES_3_COLUMNS_COLON_1_FOR_THE_CATEGORIES_NAMES_AND_2_FOR_THE_SERIES_TO_COMPARE, Translations.NOTIFICATION_TITLE_A_TORNADO_CHART_REQUIRES_3_COLUMNS_COLON_1_FOR_THE_CATEGORIES_NAMES_AND_2_FOR_THE_SERIES_TO_COMPARE, NotificationType.Warning, 7));
                return false;
            }

            // CreateShapes must come before CreateTotalShape, because it sets LeftWidth and
            // RightWidth, which ChartWidth uses for the title width.
            this.CreateShapes(tornadoChartSettings, chartWorksheet, dataSheetName, puAddressData, series, categories);
            this.CreateTotalShape(tornadoChartSettings, chartWorksheet, puAddressData);
            this.CreateBackgroundShape(chartWorksheet);

            chartWorksheet.Activate();

            // Groups every shape that was added to the selection above into a single shape.
            var shape = WorksheetManager.Instance.GroupShapes(WorksheetManager.Instance.GetSelectedShapes());
            shape.Name = this.ChartShapeName;
            // The group's AlternativeText holds the range name and version, which Initialize and
            // the refresh read back.
            var taskPaneShapeGroup = new ChartShapeGroup(null, puAddressData.RangeName, VersionManager.CurrentVersion);
            shape.AlternativeText = taskPaneShapeGroup.Serialize();
            // The background rectangle was drawn last and so sits on top; it is sent to the back
            // here so bars and labels show. Indexes run from Count down to 1, and the list is read
            // with j - 1.
            for (var j = shape.GroupItemsOfficeShape.Count; j >= 1; j--)
            {
                var groupItem = shape.GroupItemsOfficeShape[j - 1];
                if (groupItem.Name == "POWER_USER_TORNADO_CHART_BACKGROUND_SHAPE")
                {
                    groupItem.ZOrder(Microsoft.Office.Core.MsoZOrderCmd.msoSendToBack);
                }
            }
            shape.Select();

            // Only a fresh creation shows the how-to-edit notice; rebuilds, whose Creating is
            // false, do not.
            if (tornadoChartSettings.Creating)
            {
                NotificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_A_TORNADO_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_TORNADO_CHART_TO_CUSTOMIZE_IT, Translations.NOTIFICATION_TITLE_A_TORNADO_CHART_WAS_CREATED_RIGHT_CLICK_IT_AND_SELECT_EDIT_TORNADO_CHART_TO_CUSTOMIZE_IT, NotificationType.Information, 7));
            }

            FeatureUsageHelper.Update("EXCEL.TORNADO_CHART.CREATE_UPDATE");

            return true;
        }

        /// <summary>
        /// Draws the series headers and, for each category row, two bars, a centre category label
        /// and two value labels. companySeries holds the two value series, with index 0 drawn on
        /// the left and index 1 on the right; marketSeries holds one entry per row. Both bar areas
        /// share one scale, maxValue, so equal values give equal lengths on both sides.
        /// </summary>
        private void CreateShapes(TornadoChartSettings tornadoChartSettings, Microsoft.Office.Interop.Excel.Worksheet chartWorksheet, string dataSheetName, PuAddress puAddressData, List<PuExcelChartSeries> companySeries, List<PuExcelChartSeries> marketSeries)
        {
            float shapeLeft = tornadoChartSettings.Left;
            // Rows start 15 points below Top, the height of the title box that CreateTotalShape
            // places at Top.
            float shapeTop = tornadoChartSettings.Top + 15;

            // Maxima of the first and second data columns; the larger becomes the common scale.
            // Example: maxima 50 and 100 give maxValue 100, LeftWidth 100 and RightWidth 200.
            var maxValueWeights = puAddressData.Cells.Where(c => c.ColumnIndex == puAddressData.StartColumn).Max(c => c.Value);
            var maxValueCompany = puAddressData.Cells.Where(c => c.ColumnIndex == puAddressData.StartColumn + 1).Max(c => c.Value);

            var maxValue = System.Math.Max(maxValueWeights, maxValueCompany);

            LeftWidth = MAX_LEFT_WIDTH * (float)(maxValueWeights / maxValue);
            RightWidth = MAX_RIGHT_WIDTH * (float)(maxValueCompany / maxValue);

            var excelWeightSeries = companySeries[0];
            var excelCompanySeries = companySeries[1];

            // The left header ends where the left bars start growing, at shapeLeft + 80 +
            // LeftWidth, and is right aligned so its text sits next to that axis.
            var series1Shape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, shapeLeft + DATA_SHAPE_ETIQUETTE_WIDTH + LeftWidth - SERIES_SHAPE_WIDTH, shapeTop, SERIES_SHAPE_WIDTH, SHAPE_HEIGHT);
            series1Shape.FillVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
            series1Shape.LineVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
            series1Shape.Text = ChartManager.GetSeriesShapeText(excelWeightSeries, tornadoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues, tornadoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
            series1Shape.ParagraphFormatAlignment2 = Microsoft.Office.Core.MsoParagraphAlignment.msoAlignRight;
            series1Shape.VerticalAnchor2 = Microsoft.Office.Core.MsoVerticalAnchor.msoAnchorMiddle;
            series1Shape.FontBold = Microsoft.Office.Core.MsoTriState.msoTrue;
            series1Shape.FontFillForeColor = ColorHelper.BlackColor;
            series1Shape.Name = "POWER_USER_TORNADO_CHART_SERIE_SHAPE";
            // Serialized series kept on the header and read back by InitializeSeries and
            // InitializeTotals.
            series1Shape.AlternativeText = excelWeightSeries.Serialize();
            series1Shape.Select(false);

            // The right header starts at the right bars' base line, 120 points past the left axis
            // (margin, category column, margin), and is left aligned.
            var series2Shape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, shapeLeft + DATA_SHAPE_ETIQUETTE_WIDTH + LeftWidth + CATEGORY_MARGIN + CATEGORY_WIDTH + CATEGORY_MARGIN, shapeTop, SERIES_SHAPE_WIDTH, SHAPE_HEIGHT);
            series2Shape.FillVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
            series2Shape.LineVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
            series2Shape.Text = ChartManager.GetSeriesShapeText(excelCompanySeries, tornadoChartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues, tornadoChartSettings.ExcelChartsTotalsSeriesPercentageIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
            series2Shape.ParagraphFormatAlignment2 = Microsoft.Office.Core.MsoParagraphAlignment.msoAlignLeft;
            series2Shape.VerticalAnchor2 = Microsoft.Office.Core.MsoVerticalAnchor.msoAnchorMiddle;
            series2Shape.FontBold = Microsoft.Office.Core.MsoTriState.msoTrue;
            series2Shape.FontFillForeColor = ColorHelper.BlackColor;
            series2Shape.Name = "POWER_USER_TORNADO_CHART_SERIE_SHAPE";
            series2Shape.AlternativeText = excelCompanySeries.Serialize();
            series2Shape.Select(false);

            // Row values are read straight from the data sheet. Row i maps to sheet row StartRow -
            // 1 + i, so with StartRow 3 the first category uses row 3.
            Microsoft.Office.Interop.Excel.Worksheet dataWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[dataSheetName];
            for (int i = 1; i <= marketSeries.Count; i++)
            {
                // The vertical position of the row. Rows are spaced 40
                // points apart starting one step below the series titles, which leaves a 20-point
                // gap between bars of height 20.
                var rowTop = shapeTop + (i * 40);
                Microsoft.Office.Interop.Excel.Range tornadoWeightsCell = (Microsoft.Office.Interop.Excel.Range)dataWorksheet.Cells[puAddressData.StartRow - 1 + i, puAddressData.StartColumn];
                var weightCell = new PuCell(tornadoWeightsCell, puAddressData.StartRow - 1 + i, puAddressData.StartColumn);
                Microsoft.Office.Interop.Excel.Range tornadoCompanyCell = (Microsoft.Office.Interop.Excel.Range)dataWorksheet.Cells[puAddressData.StartRow - 1 + i, puAddressData.StartColumn + 1];
                var companyCell = new PuCell(tornadoCompanyCell, puAddressData.StartRow - 1 + i, puAddressData.StartColumn + 1);

                // Bar length is scaled by maxValue. Example: value 25 with maxValue 100 gives 200
                // × 25 / 100 = 50 points, and the bar's Left is the axis minus 50, so it grows
                // leftwards.
                var weightBarWidth = (float)((MAX_LEFT_WIDTH * weightCell.Value) / maxValue);
                var weightBar = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, shapeLeft + DATA_SHAPE_ETIQUETTE_WIDTH + LeftWidth - weightBarWidth, rowTop, weightBarWidth, SHAPE_HEIGHT);
                weightBar.Name = "POWER_USER_TORNADO_CHART_DATA_SHAPE";
                // Each bar stores its series paired with its category. GetSeriesFillColor and
                // GetSeriesInfos read the series back through Series1 and match it by Id.
                PuSeries weightBarSeries = new PuSeries(excelWeightSeries, marketSeries[i - 1]);
                weightBar.AlternativeText = weightBarSeries.Serialize();
                weightBar.Select(false);

                // Right bars all start at the same base line and extend rightwards by
                // MAX_RIGHT_WIDTH × value / maxValue.
                var companyBar = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, shapeLeft + DATA_SHAPE_ETIQUETTE_WIDTH + LeftWidth + CATEGORY_MARGIN + CATEGORY_WIDTH + CATEGORY_MARGIN, rowTop, (float)(MAX_RIGHT_WIDTH * companyCell.Value / maxValue), SHAPE_HEIGHT);
                companyBar.Name = "POWER_USER_TORNADO_CHART_DATA_SHAPE";
                PuSeries companyBarSeries = new PuSeries(excelCompanySeries, marketSeries[i - 1]);
                companyBar.AlternativeText = companyBarSeries.Serialize();
                companyBar.Select(false);

                // The category label fills the 100-point centre column, placed back from the right
                // bar's Left by the margin and the column width, on the same row.
                var categoryLabel = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, companyBar.Left - CATEGORY_MARGIN - CATEGORY_WIDTH, companyBar.Top, CATEGORY_WIDTH, SHAPE_HEIGHT);
                categoryLabel.FillVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
                categoryLabel.LineVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
                categoryLabel.Text = ChartManager.GetMarketShapeText(marketSeries[i - 1], true, tornadoChartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues, tornadoChartSettings.ExcelChartsTotalsCategoryPercentageIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked);
                categoryLabel.FontFillForeColor = ColorHelper.BlackColor;
                categoryLabel.ParagraphFormatAlignment2 = Microsoft.Office.Core.MsoParagraphAlignment.msoAlignCenter;
                categoryLabel.VerticalAnchor2 = Microsoft.Office.Core.MsoVerticalAnchor.msoAnchorMiddle;
                // Vertical overflow lets text that puts totals on a second line show beyond the
                // 20-point box.
                categoryLabel.SetVerticalOverflow(VerticalOverflow.Overflow);
                categoryLabel.Name = "POWER_USER_TORNADO_CHART_CATEGORY_LABEL_SHAPE";
                categoryLabel.AlternativeText = marketSeries[i - 1].Serialize();
                categoryLabel.Select(false);

                // The left value label sits directly left of its bar with right-aligned text. No
                // word wrap plus shape-to-fit sizing lets the text set the label's final size.
                var weightLabel = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, weightBar.Left - DATA_SHAPE_ETIQUETTE_WIDTH, weightBar.Top, DATA_SHAPE_ETIQUETTE_WIDTH, SHAPE_HEIGHT);
                weightLabel.FillVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
                weightLabel.LineVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
                // The percentage part is the cell value over puAddressData.GetTotalWeight(); for
                // example, 25 over 200 gives 0.125.
                weightLabel.Text = ChartManager.GetDataShapeText(weightCell.Value, tornadoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues, weightCell.Value / puAddressData.GetTotalWeight(), tornadoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                weightLabel.ParagraphFormatAlignment2 = Microsoft.Office.Core.MsoParagraphAlignment.msoAlignRight;
                weightLabel.VerticalAnchor2 = Microsoft.Office.Core.MsoVerticalAnchor.msoAnchorMiddle;
                weightLabel.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;
                weightLabel.AutoSize = Microsoft.Office.Core.MsoAutoSize.msoAutoSizeShapeToFitText;
                weightLabel.Name = "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE";
                // Stores the value and its ratio with the series Id beside the pair, so the label
                // carries its own number as well as its series.
                PuExcelChartSeries weightDataSeries = new PuExcelChartSeries("", weightCell.Value, weightCell.Value / puAddressData.GetTotalWeight())
                {
                    Id = excelWeightSeries.Id
                };
                PuSeries weightLabelSeries = new PuSeries(excelWeightSeries, marketSeries[i - 1])
                {
                    DataExcelChartSeries = weightDataSeries
                };
                weightLabel.AlternativeText = weightLabelSeries.Serialize();
                weightLabel.Select(false);

                // The right value label starts at the right end of its bar.
                var companyLabel = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, companyBar.Left + companyBar.Width, companyBar.Top, DATA_SHAPE_ETIQUETTE_WIDTH, SHAPE_HEIGHT);
                companyLabel.FillVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
                companyLabel.LineVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
                companyLabel.Text = ChartManager.GetDataShapeText(companyCell.Value, tornadoChartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues, companyCell.Value / puAddressData.GetTotalWeight(), tornadoChartSettings.ExcelChartsTotalsLabelsPercentageIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsPercentage);
                companyLabel.ParagraphFormatAlignment2 = Microsoft.Office.Core.MsoParagraphAlignment.msoAlignLeft;
                companyLabel.VerticalAnchor2 = Microsoft.Office.Core.MsoVerticalAnchor.msoAnchorMiddle;
                companyLabel.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;
                companyLabel.AutoSize = Microsoft.Office.Core.MsoAutoSize.msoAutoSizeShapeToFitText;
                companyLabel.Name = "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE";
                PuExcelChartSeries companyDataSeries = new PuExcelChartSeries("", companyCell.Value, companyCell.Value / puAddressData.GetTotalWeight())
                {
                    Id = excelCompanySeries.Id
                };
                PuSeries companyLabelSeries = new PuSeries(excelCompanySeries, marketSeries[i - 1])
                {
                    DataExcelChartSeries = companyDataSeries
                };
                companyLabel.AlternativeText = companyLabelSeries.Serialize();
                companyLabel.Select(false);

                // Per-series settings are looked up by series name. With a match, the saved fill
                // and label style are reapplied, which is how a rebuild keeps edited colours and
                // fonts. Otherwise the left side gets default colour 0, the right side default
                // colour 1, and labels are black, 11 point, neither bold nor italic.
                weightBar.FillVisible = Microsoft.Office.Core.MsoTriState.msoTrue;
                if (tornadoChartSettings.SeriesSettings.TryGetValue(excelWeightSeries.Name, out PuSeriesSettings? seriesSettings))
                {
                    weightBar.FillForeColor = seriesSettings.FillColor;
                    weightLabel.FontFillForeColor = seriesSettings.LabelColor;
                    weightLabel.FontSize = seriesSettings.LabelSize;                    
                    weightLabel.FontBold =  seriesSettings.IsBold ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;
                    weightLabel.FontItalic = seriesSettings.IsItalic ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;
                }
                else
                {
                    weightBar.FillForeColor = GetDefaultColor(0);
                    weightLabel.FontFillForeColor = ColorHelper.BlackColor;
                    weightLabel.FontSize = 11;
                    weightLabel.FontBold = Microsoft.Office.Core.MsoTriState.msoFalse;
                    weightLabel.FontItalic = Microsoft.Office.Core.MsoTriState.msoFalse;
                }

                companyBar.FillVisible = Microsoft.Office.Core.MsoTriState.msoTrue;
                if (tornadoChartSettings.SeriesSettings.TryGetValue(excelCompanySeries.Name, out PuSeriesSettings? seriesSettings2))
                {
                    companyBar.FillForeColor = seriesSettings2.FillColor;
                    companyLabel.FontFillForeColor = seriesSettings2.LabelColor;
                    companyLabel.FontSize = seriesSettings2.LabelSize;
                    companyLabel.FontBold = seriesSettings2.IsBold ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;
                    companyLabel.FontItalic = seriesSettings2.IsItalic ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;
                }
                else
                {
                    companyBar.FillForeColor = GetDefaultColor(1);
                    companyLabel.FontFillForeColor = ColorHelper.BlackColor;
                    companyLabel.FontSize = 11;
                    companyLabel.FontBold = Microsoft.Office.Core.MsoTriState.msoFalse;
                    companyLabel.FontItalic = Microsoft.Office.Core.MsoTriState.msoFalse;
                }

                // Bars get a 0.25-point line weight before SetShapeBorder applies the chart's
                // border options.
                weightBar.LineWeight = 0.25f;
                this.SetShapeBorder(tornadoChartSettings, weightBar);
                companyBar.LineWeight = 0.25f;
                this.SetShapeBorder(tornadoChartSettings, companyBar);
            }
        }

        /// <summary>
        /// Adds the title box across the full chart width at the settings position, 15 points high.
        /// It stores a series built from the chart title and GetTotalWeight with percentage 0. Its
        /// text comes from GetTotalShapeText with the chart totals option.
        /// </summary>
        private void CreateTotalShape(TornadoChartSettings tornadoChartSettings, Microsoft.Office.Interop.Excel.Worksheet chartWorksheet, PuAddress puAddress)
        {
            var chartTotal = new PuExcelChartSeries(tornadoChartSettings.ExcelChartTitle, puAddress.GetTotalWeight(), 0);
            var tornadoTitle = WorksheetManager.Instance.CreateTextBox(chartWorksheet, Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal, tornadoChartSettings.Left, tornadoChartSettings.Top, ChartWidth, 15);
            ShapeManager.SetDefaultValues(tornadoTitle);
            tornadoTitle.Name = this.TotalChartShapeName;
            tornadoTitle.AlternativeText = chartTotal.Serialize();
            tornadoTitle.HorizontalAnchor2 = Microsoft.Office.Core.MsoHorizontalAnchor.msoAnchorNone;
            tornadoTitle.SetHorizontalAlignment(HorizontalAlignment.Center);
            tornadoTitle.Text = ChartManager.GetTotalShapeText(chartTotal, tornadoChartSettings.ExcelChartsTotalsChartValuesNumberIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, tornadoChartSettings.ExcelChartsNumberFormatsDecimalsValues);
            tornadoTitle.FontBold = Microsoft.Office.Core.MsoTriState.msoTrue;
            tornadoTitle.LineVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tornadoTitle.FillVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
            tornadoTitle.Select(false);
        }

        /// <summary>
        /// Adds a white, borderless rectangle sized by GetBackgroundShapeDimension.
        /// CreateChartImplementation sends it behind the other parts after grouping.
        /// </summary>
        private void CreateBackgroundShape(Microsoft.Office.Interop.Excel.Worksheet chartWorksheet)
        {
            ShapeDimension backgroundDimension = GetBackgroundShapeDimension();
            var backgroundShape = WorksheetManager.Instance.CreateOfficeShape(chartWorksheet, Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, backgroundDimension.Left, backgroundDimension.Top, backgroundDimension.Width, backgroundDimension.Height);
            ShapeManager.SetDefaultValues(backgroundShape);
            backgroundShape.Name = "POWER_USER_TORNADO_CHART_BACKGROUND_SHAPE";
            backgroundShape.FillForeColor = ColorHelper.WhiteColor;
            backgroundShape.LineVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
            backgroundShape.Select(false);
        }

        /// <summary>
        /// Returns the style of one series for the task pane, or null for an index outside the
        /// series list. Colours come from the series view model. Bold and italic turn on if any bar
        /// or value label of that series has them. The size is that of the last matching item in
        /// group order, or 12 when no item matches.
        /// </summary>
        public override PuSeriesSettings? GetSeriesInfos(ChartSettings chartSettings, int selectedIndex)
        {
            if (chartSettings.Series.Count > selectedIndex && selectedIndex >= 0)
            {
                var series = chartSettings.Series[selectedIndex];
                var fillColor = series.FillColor.PuColor;
                var labelColor = series.LabelColor.PuColor;
                var bold = false;
                var italic = false;
                var size = 12f;
                foreach (var groupItem in chartSettings.Shape.GroupItemsOfficeShape)
                {
                    var data = groupItem.AlternativeText;
                    switch (groupItem.Name)
                    {
                        case "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE":
                            {
                                var ser = new PuExcelSeriesViewModel
                                {
                                    ExcelChartSeries = data.Deserialize<PuSeries>().Series1
                                };
                                if (ser.ExcelChartSeries.Id == series.ExcelChartSeries.Id)
                                {
                                    if (groupItem.FontBold == Microsoft.Office.Core.MsoTriState.msoTrue)
                                    {
                                        bold = true;
                                    }

                                    if (groupItem.FontItalic == Microsoft.Office.Core.MsoTriState.msoTrue)
                                    {
                                        italic = true;
                                    }

                                    size = groupItem.FontSize;
                                }
                                break;
                            }
                        case "POWER_USER_TORNADO_CHART_DATA_SHAPE":
                            {
                                var serializedSeries = groupItem.AlternativeText;
                                var excelSeries = new PuExcelSeriesViewModel
                                {
                                    ExcelChartSeries = serializedSeries.Deserialize<PuSeries>().Series1
                                };
                                if (excelSeries.ExcelChartSeries.Id == series.ExcelChartSeries.Id)
                                {
                                    if (groupItem.FontBold == Microsoft.Office.Core.MsoTriState.msoTrue)
                                    {
                                        bold = true;
                                    }

                                    if (groupItem.FontItalic == Microsoft.Office.Core.MsoTriState.msoTrue)
                                    {
                                        italic = true;
                                    }

                                    size = groupItem.FontSize;
                                }
                                break;
                            }
                        default:
                            break;
                    }
                }

                var result = new PuSeriesSettings
                {
                    Name = series.ExcelChartSeries.Name,
                    IsBold = bold,
                    IsItalic = italic,
                    LabelSize = size,
                    FillColor = fillColor,
                    LabelColor = labelColor
                };
                return result;
            }
            return null;
        }
    }
}
