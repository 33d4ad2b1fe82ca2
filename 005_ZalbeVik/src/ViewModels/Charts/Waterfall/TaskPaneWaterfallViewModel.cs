/*
 * Backs the task pane for a waterfall chart drawn as a group of Excel shapes. Initialize takes the
 * selected group, asks WaterfallManagerExcel for its settings and copies them into bindable
 * properties. Formatting edits walk the group's child shapes and match them by Name. They read the
 * JSON-like metadata kept in each child's AlternativeText and write back colors, fonts, text or
 * visibility. Changing a category's total flag rewrites that metadata and rebuilds the whole chart
 * through DoRefresh, which swaps _shape for the new group and runs Initialize again.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Windows.Input;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Charts.Waterfall;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Serialization.Charts;
using ZaltaVan.ViewModels.Charts;
using ZaltaVan.ViewModels.Interfaces;
using ZalbeVik.Model;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Waterfall;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.Views.Helpers;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using ZaltaVan.ViewModels.Library.Charts;
using ZaltaVan.Model.ExcelCharts;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Colors;

using PuSeries = ZaltaVan.Model.Serialization.Charts.PuSeries;
using PuCategory = ZaltaVan.Model.Serialization.Charts.PuCategory;

namespace ZalbeVik.ViewModels.Charts.Waterfall
{
    public class TaskPaneWaterfallViewModel : TaskPaneChartsBase, ISupportHelpButton
    {
        /// <summary>
        /// Passed on to CreateChart when the chart is rebuilt.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Handed to WaterfallManagerExcel on every settings read.
        /// </summary>
        private readonly ICustomUiUpdater _customUiUpdater;
        /// <summary>
        /// Created on first access of HelpCommand.
        /// </summary>
        private CustomRelayCommand _helpCommand;
        /// <summary>
        /// Index into Categories that CurrentCategoryVm reads.
        /// </summary>
        private int _currentCategoriesIndex;
        private ObservableCollection<PuCategoryViewModel> _categories;
        /// <summary>
        /// Mirrors the current category's total flag. Initialize and OnCategoriesSelectionChange
        /// write this field directly, because going through the IsTotal setter would rewrite the
        /// shape metadata and rebuild the chart.
        /// </summary>
        private bool _isTotal;
        /// <summary>
        /// Starts true, so connector lines count as shown until the user unticks them.
        /// </summary>
        private bool _connectorsIsChecked = true;

        public TaskPaneWaterfallViewModel(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            _serviceProvider = serviceProvider;
            _customUiUpdater = customUiUpdater;
        }

        #region Overridden Properties

        /// <summary>
        /// The waterfall chart turns off the three base-class value and percentage options below.
        /// </summary>
        public override bool IsChartWithTotalsChartValues => false;

        public override bool IsChartWithTotalsSeriesValues => false;

        public override bool IsChartWithPercentageValue => false;

        protected override string TotalChartShapeName => WaterfallManagerExcel.Instance.TotalChartShapeName;

        #endregion

        #region Overridden Methods

        protected override bool IsBorderShape(string shapeName)
        {
            return WaterfallManagerExcel.Instance.IsBorderShape(shapeName);
        }

        /// <summary>
        /// Rebuilds from a range the user confirms, rather than from the stored range. It returns
        /// silently when the chart has no stored range.
        /// </summary>
        protected override void RefreshData()
        {
            string dataSheetName;
            var originalUserRange = ChartManagerExcel.GetHistoricalRange<ChartShapeGroup>(_shape, out dataSheetName);
            if (originalUserRange == null) return;

            // The prompt is prefilled with a sheet-qualified address. Data on sheet Data at
            // $A$1:$C$5 gives 'Data'!$A$1:$C$5, and the quotes keep sheet names with spaces valid.
            // A null result is handled by DoRefresh, which returns early.
            var userRange = WorksheetManager.Instance.SelectRange(ChartManager.SelectDataSourcePrompt, WaterfallManagerExcel.Instance.RangeSelectionTitle, $"'{dataSheetName}'!{originalUserRange.Address}");
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                DoRefresh(dataSheetName, userRange, shouldRefreshPane: true);
            }
        }

        /// <summary>
        /// Rebuilds from the range already stored for the chart, without prompting the user.
        /// </summary>
        private void DoRefresh(bool shouldRefreshPane)
        {
            string dataSheetName;
            var userRange = ChartManagerExcel.GetHistoricalRange<ChartShapeGroup>(_shape, out dataSheetName);

            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                DoRefresh(dataSheetName, userRange, shouldRefreshPane);
            }
        }
        /// <summary>
        /// Shared rebuild path. It records the active sheet first so that the finally block returns
        /// the user to that sheet, whatever the rebuild activated, even on early return or error.
        /// </summary>
        private void DoRefresh(string dataSheetName, PuRange userRange, bool shouldRefreshPane)
        {
            var appWorksheet = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                if (userRange == null) return;

                // ShouldRefreshPane is passed through the settings object so that CreateChart
                // receives it.
                var chartSettings = WaterfallManagerExcel.Instance.GetChartSettings(_shape, _customUiUpdater);
                chartSettings.ShouldRefreshPane = shouldRefreshPane;

                var shapeWorksheet = (_shape.Parent as Worksheet)?.Name;
                // On success, the new chart is taken to be the first selected shape. It is
                // captured before the old group is deleted, and then Initialize reloads every pane
                // property from it.
                if (WaterfallManagerExcel.Instance.CreateChart(chartSettings, dataSheetName, shapeWorksheet, userRange, _serviceProvider))
                {
                    var shapeToSelect = WorksheetManager.Instance.GetFirstSelectedExcelShape();
                    _shape.Delete();
                    _shape = shapeToSelect;

                    Initialize();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(appWorksheet).Activate();
            }
        }

        /// <summary>
        /// Does nothing in the designer. Otherwise, it starts from the current Excel selection and
        /// then adopts the shape the settings report.
        /// </summary>
        internal void Initialize()
        {
            if (IsInDesignMode) return;
            _shape = WorksheetManager.Instance.GetFirstSelectedExcelShape();

            var chartSettings = WaterfallManagerExcel.Instance.Initialize(_shape, _customUiUpdater);

            RangeAddress = chartSettings.RangeAddress;

            _shape = chartSettings.Shape;
            _excelChartTitle = chartSettings.ExcelChartTitle;
            NewHexaColor = chartSettings.NewHexaColor;
            NewHexaColor2 = chartSettings.NewHexaColor2;

            // Series is replaced before CurrentSeriesIndex is set, so the index refers to the new
            // collection. OnSeriesSelectionChange then loads that series' formatting.
            Series = new ObservableCollection<PuExcelSeriesViewModel>(chartSettings.Series);
            CurrentSeriesIndex = chartSettings.CurrentSeriesIndex;
            OnSeriesSelectionChange(chartSettings.CurrentSeriesIndex);
            // The backing field is set directly to avoid the setter's rebuild, so the change
            // notification is raised by hand.
            _isTotal = chartSettings.IsTotal;
            RaisePropertyChangedMvvmLight("IsTotal");

            // Same order as the series: collection first, then index, then the selection handler
            // that loads the category's total flag.
            Categories = new ObservableCollection<PuCategoryViewModel>(chartSettings.Categories);
            CurrentCategoriesIndex = chartSettings.CurrentCategoriesIndex;
            OnCategoriesSelectionChange(chartSettings.CurrentCategoriesIndex);

            ExcelChartIsBlackBordersChecked = chartSettings.ExcelChartIsBlackBordersChecked;
            ExcelChartIsWhiteBordersChecked = chartSettings.ExcelChartIsWhiteBordersChecked;
            ExcelChartIsNoneBordersChecked = chartSettings.ExcelChartIsNoneBordersChecked;

            ExcelChartsNumberFormatsDecimalsValues = chartSettings.ExcelChartsNumberFormatsDecimalsValues;
            ExcelChartsNumberFormatsDecimalsPercentage = chartSettings.ExcelChartsNumberFormatsDecimalsPercentage;
            ExcelChartsNumberFormatsThousandsSeparatorIsChecked = chartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked;

            ExcelChartsTotalsSeriesValuesNumberIsChecked = chartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked;
            ExcelChartsTotalsSeriesPercentageIsChecked = chartSettings.ExcelChartsTotalsSeriesPercentageIsChecked;
            ExcelChartsTotalsCategoryValuesNumberIsChecked = chartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked;
            ExcelChartsTotalsCategoryPercentageIsChecked = chartSettings.ExcelChartsTotalsCategoryPercentageIsChecked;
            ExcelChartsTotalsLabelsValuesNumberIsChecked = chartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked;
            ExcelChartsTotalsLabelsPercentageIsChecked = chartSettings.ExcelChartsTotalsLabelsPercentageIsChecked;
        }
        #endregion
        #region Public Properties, Commands

        /// <summary>
        /// Opens the waterfall help article in the default browser. The command is built once and
        /// reused.
        /// </summary>
        public ICommand HelpCommand => _helpCommand ?? (_helpCommand = new CustomRelayCommand(() => Process.Start("https://support.example/support/solutions/articles/80001021633-waterfall-charts")));
        /// <summary>
        /// Chart settings are read again from _shape on every selection instead of being cached, so
        /// the details reflect the shapes as they are now.
        /// </summary>
        public override void OnSeriesSelectionChange(int selectedIndex)
        {
            var chartSettings = WaterfallManagerExcel.Instance.Initialize(_shape, _customUiUpdater);
            var seriesSettings = WaterfallManagerExcel.Instance.GetSeriesInfos(chartSettings, selectedIndex);
            OnSeriesSelectionChange(selectedIndex, seriesSettings);
        }
        /// <summary>
        /// Applies fill, label color and font to the children that belong to the selected series.
        /// Data and data-label shapes carry a PuSeries whose Series1 identifies the series.
        /// Series-color shapes carry the series itself and only get the fill color. Other names are
        /// ignored.
        /// </summary>
        protected override void Update(string fillHexaColor, string labelHexaColor, bool isBold, bool isItalic, float labelSize)
        {
            var newFillColor = new PuColor(fillHexaColor);
            var newLabelColor = new PuColor(labelHexaColor);
            foreach (IOfficeShape shape in _shape.GroupItemsOfficeShape)
            {
                string shapeName = shape.AlternativeText;

                switch (shape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE":
                        // Throws if AlternativeText does not deserialize. The exception propagates
                        // to the caller.
                        PuExcelSeriesViewModel excelSeriesVmDataLabelShape = new PuExcelSeriesViewModel() { ExcelChartSeries = shapeName.Deserialize<PuSeries>().Series1 };
                        UpdateData(excelSeriesVmDataLabelShape, shape, newFillColor, newLabelColor, isBold, isItalic, labelSize);
                        break;
                    case "POWER_USER_WATER_FALL_CHART_DATA_SHAPE":
                        PuExcelSeriesViewModel excelSeriesVmDataShape = new PuExcelSeriesViewModel() { ExcelChartSeries = shapeName.Deserialize<PuSeries>().Series1 };
                        UpdateData(excelSeriesVmDataShape, shape, newFillColor, newLabelColor, isBold, isItalic, labelSize);
                        break;
                    case "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE":
                        var excelChartSeries = new PuExcelSeriesViewModel() { ExcelChartSeries = shapeName.Deserialize<PuExcelChartSeries>() };
                        if (excelChartSeries.ExcelChartSeries.Id == CurrentExcelSeriesVm.ExcelChartSeries.Id)
                        {
                            shape.FillForeColor = newFillColor;
                        }

                        break;
                    default:
                        break;
                }
            }
            // Notifies after the loop so bound controls re-read the font settings once all shapes
            // have changed.
            RaisePropertyChangedMvvmLight("IsBold");
            RaisePropertyChangedMvvmLight("IsItalic");
            RaisePropertyChangedMvvmLight("LabelSize");
        }
        /// <summary>
        /// Changes a shape only when its series Id matches the selected series. A labelSize below
        /// 1, such as 0, leaves the font size unchanged.
        /// </summary>
        private void UpdateData(PuExcelSeriesViewModel excelSeriesVmDataLabelShape, IOfficeShape shape, PuColor newFillColor, PuColor newLabelColor, bool isBold, bool isItalic, float labelSize)
        {
            if (excelSeriesVmDataLabelShape.ExcelChartSeries.Id == CurrentExcelSeriesVm.ExcelChartSeries.Id)
            {

                shape.FillForeColor = newFillColor;
                shape.FontFillForeColor = newLabelColor;
                shape.FontItalic = isItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                shape.FontBold = isBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                if (labelSize >= 1f) shape.FontSize = labelSize;
            }
        }

        public int CurrentCategoriesIndex { get => _currentCategoriesIndex; set => SetProperty("CurrentCategoriesIndex", ref _currentCategoriesIndex, value); }

        /// <summary>
        /// Null when Categories has not been loaded. Otherwise it depends on CurrentCategoriesIndex
        /// being a valid index.
        /// </summary>
        public PuCategoryViewModel CurrentCategoryVm => Categories?[_currentCategoriesIndex];

        public ObservableCollection<PuCategoryViewModel> Categories { get => _categories; set => SetProperty("Categories", ref _categories, value); }

        /// <summary>
        /// Setting this from the UI stores the flag in the selected category's shape metadata and
        /// rebuilds the chart. Errors are logged and not rethrown.
        /// </summary>
        public bool IsTotal
        {
            get => _isTotal;
            set
            {
                try
                {
                    SetProperty("IsTotal", ref _isTotal, value);
                    UpdateCategory(IsTotal);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }
        }
        /// <summary>
        /// Finds the category shapes and rewrites the metadata of the one whose Id matches the
        /// current category, so that the rebuild reads the new total flag. If no category is
        /// selected, it returns before notifying or refreshing.
        /// </summary>
        private void UpdateCategory(bool isTotal)
        {
            foreach (IOfficeShape shape in _shape.GroupItemsOfficeShape)
            {
                string shapeName = shape.AlternativeText;
                if (shape.Name == "POWER_USER_WATER_FALL_CHART_CATEGORY_SHAPE")
                {
                    var excelCategoryVm = new PuCategoryViewModel() { Category = shapeName.Deserialize<PuCategory>() };

                    if (CurrentCategoryVm == null) return;
                    if (excelCategoryVm.Category.Id == CurrentCategoryVm.Category.Id)
                    {
                        excelCategoryVm.Category.IsTotal = isTotal;
                        shape.AlternativeText = excelCategoryVm.Category.Serialize();
                    }
                }
            }
            RaisePropertyChangedMvvmLight("IsTotal");
            // Rebuilds from the stored range. The new group then replaces _shape.
            DoRefresh(shouldRefreshPane: true);
        }

        /// <summary>
        /// Loads the total flag for the chosen category. When no settings come back for that index,
        /// the current index and flag are left untouched.
        /// </summary>
        internal void OnCategoriesSelectionChange(int selectedIndex)
        {
            var chartSettings = WaterfallManagerExcel.Instance.Initialize(_shape, _customUiUpdater);
            var categorySettings = WaterfallManagerExcel.Instance.GetCategoryInfos(chartSettings, selectedIndex);
            if (categorySettings == null) return;

            // The setter's SetProperty only notifies CurrentCategoriesIndex, so the dependent
            // Categories and CurrentCategoryVm notifications are raised by hand.
            CurrentCategoriesIndex = selectedIndex;
            RaisePropertyChangedMvvmLight("Categories");
            RaisePropertyChangedMvvmLight("CurrentCategoryVm");
            _isTotal = categorySettings.IsTotal;
            RaisePropertyChangedMvvmLight("IsTotal");
        }

        /// <summary>
        /// Shows or hides the connecting lines as soon as the box is toggled. Errors are logged.
        /// </summary>
        public bool ConnectorsIsChecked
        {
            get => _connectorsIsChecked;
            set
            {
                try
                {
                    SetProperty("ConnectorsIsChecked", ref _connectorsIsChecked, value);
                    UpdateConnectors(true);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            }
        }

        /// <summary>
        /// TryUpdateShapes runs for every child before the name switch, whatever the flags. A flag
        /// that is off uses continue to skip only that kind of shape.
        /// </summary>
        protected override void UpdateShapes(bool updateSeries, bool updateMarkets, bool updateTotals, bool updateLabels)
        {
            foreach (IOfficeShape shape in _shape.GroupItemsOfficeShape)
            {
                TryUpdateShapes(shape, updateTotals);

                switch (shape.Name)
                {
                    case "POWER_USER_WATER_FALL_CHART_SERIE_SHAPE":
                        if (!updateSeries) continue;
                        var serieInfo = shape.AlternativeText.Deserialize<PuExcelChartSeries>();
                        // The series name is re-read from the shape before the text is built, so
                        // the label follows the current name rather than the stored one.
                        serieInfo.Name = ChartManager.GetSeriesName(shape);

                        shape.Text = ChartManager.GetSeriesShapeText(serieInfo, _excelChartsTotalsSeriesValuesNumberIsChecked, _excelChartsNumberFormatsDecimalsValues,
                        _excelChartsTotalsSeriesPercentageIsChecked, _excelChartsNumberFormatsDecimalsPercentage, _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                        break;
                    case "POWER_USER_WATER_FALL_CHART_CATEGORY_LABEL_SHAPE":
                        if (!updateMarkets) continue;
                        // Made visible before the text is rebuilt, so a label hidden earlier can
                        // reappear.
                        shape.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
                        var marketInfo = shape.AlternativeText.Deserialize<PuExcelChartSeries>();

                        shape.Text = ChartManager.GetMarketShapeText(marketInfo, false, true, _excelChartsNumberFormatsDecimalsValues,
                            _excelChartsTotalsCategoryPercentageIsChecked, _excelChartsNumberFormatsDecimalsPercentage, _excelChartsNumberFormatsThousandsSeparatorIsChecked);

                        // An empty result or an unticked category-value option both clear the text
                        // and hide the label. Otherwise the text fits the box.
                        if (string.IsNullOrWhiteSpace(shape.Text) || (!_excelChartsTotalsCategoryValuesNumberIsChecked))
                        {
                            shape.Text = "";
                            shape.Visible = MsoTriState.msoFalse;
                        }
                        else shape.AutoSize = MsoAutoSize.msoAutoSizeTextToFit;

                        break;
                    case "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE":
                        if (!updateLabels) continue;
                        // Value and percentage come from the stored metadata. A null
                        // DataExcelChartSeries leaves the label text as it is.
                        var signalInfo = shape.AlternativeText.Deserialize<PuSeries>().DataExcelChartSeries;
                        if (signalInfo != null)
                        {
                            double value = signalInfo.Value;
                            double percentage = signalInfo.Percentage;
                            if (_excelChartsTotalsLabelsValuesNumberIsChecked) shape.Text = ChartManager.GetWeightValue(value, _excelChartsNumberFormatsThousandsSeparatorIsChecked, _excelChartsNumberFormatsDecimalsValues);
                            shape.Text = ChartManager.GetDataShapeText(value, _excelChartsTotalsLabelsValuesNumberIsChecked, _excelChartsNumberFormatsThousandsSeparatorIsChecked, _excelChartsNumberFormatsDecimalsValues,
                                percentage, _excelChartsTotalsLabelsPercentageIsChecked, _excelChartsNumberFormatsDecimalsPercentage);
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Sets connector visibility from _connectorsIsChecked. Passing false makes the loop change
        /// nothing.
        /// </summary>
        private void UpdateConnectors(bool updateConnectors)
        {
            foreach (IOfficeShape shape in _shape.GroupItemsOfficeShape)
                if (shape.Name == "POWER_USER_WATER_FALL_CHART_CONNECTING_LINES")
                {
                    if (updateConnectors) shape.Visible = _connectorsIsChecked ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
        }
        #endregion
    }
}
