using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Charts.Mekko;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Serialization.Charts;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Charts;
using ZaltaVan.ViewModels.Interfaces;
using ZalbeVik.Model;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Mekko;
using PuCommon.Model.Helpers;
using PuCommon.Model;
using ZaltaVan.Views.Helpers;
using PuTranslations;
using System;
using System.Windows.Input;
using Ex = Microsoft.Office.Interop.Excel;
using System.Collections.ObjectModel;
using System.Diagnostics;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Library.Charts;
using ZaltaVan.Model.ExcelCharts;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Colors;
using ZaltaVan.Model.Helpers;

using PuSeries = ZaltaVan.Model.Serialization.Charts.PuSeries;
using PuCategory = ZaltaVan.Model.Serialization.Charts.PuCategory;

namespace ZalbeVik.ViewModels.Charts.Mekko
{
    public class TaskPaneMekkoViewModel : TaskPaneChartsBase, ISupportHelpButton
    {
        private readonly IPuServiceProvider _serviceProvider;
        private readonly ICustomUiUpdater _customUiUpdater;
        private CustomRelayCommand _helpCommand;

        public TaskPaneMekkoViewModel(
            IPuServiceProvider serviceProvider,
            ICustomUiUpdater customUiUpdater)
        {
            _serviceProvider = serviceProvider;
            _customUiUpdater = customUiUpdater;
        }

        protected override string TotalChartShapeName => MekkoManagerExcel.Instance.TotalChartShapeName;

        protected override bool IsBorderShape(string shapeName)
        {
            return MekkoManagerExcel.Instance.IsBorderShape(shapeName);
        }

        protected override void RefreshData()
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                RefreshDataImplementation();
            }
        }

        private void RefreshDataImplementation()
        {
            var currentSheetBeforeRefresh = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                var historicalRange = ChartManagerExcel.GetHistoricalRange<ChartShapeGroup>(_shape, out var historicalSheetName);
                var newSource = WorksheetManager.Instance.SelectRange(
                    ChartManager.SelectDataSourcePrompt,
                    MekkoManagerExcel.Instance.RangeSelectionTitle,
                    $"'{historicalSheetName}'!{historicalRange.Address}");

                if (newSource == null)
                {
                    return;
                }

                var chartSettings = MekkoManagerExcel.Instance.GetChartSettings(_shape, _customUiUpdater);
                var sheetName = _shape.Parent is Ex.Worksheet worksheet ? worksheet.Name : null;
                var wasCreated = MekkoManagerExcel.Instance.CreateChart(chartSettings, historicalSheetName, sheetName, newSource, _serviceProvider);
                if (wasCreated)
                {
                    var newShape = WorksheetManager.Instance.GetFirstSelectedExcelShape();
                    _shape.Delete();
                    _shape = newShape;
                    Initialize();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
#if DEBUG
                throw;
#endif
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(currentSheetBeforeRefresh).Activate();
            }
        }

        internal void Initialize()
        {
            if (IsInDesignMode)
            {
                return;
            }

            _shape = WorksheetManager.Instance.GetFirstSelectedExcelShape();

            var chartSettings = MekkoManagerExcel.Instance.Initialize(_shape, _customUiUpdater);

            RangeAddress = chartSettings.RangeAddress;
            _shape = chartSettings.Shape;
            _excelChartTitle = chartSettings.ExcelChartTitle;
            CurrentSeriesIndex = chartSettings.CurrentSeriesIndex;
            NewHexaColor = chartSettings.NewHexaColor;
            NewHexaColor2 = chartSettings.NewHexaColor2;
            Series = new ObservableCollection<PuExcelSeriesViewModel>(chartSettings.Series);
            OnSeriesSelectionChange(chartSettings.CurrentSeriesIndex);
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
            ExcelChartsTotalsChartValuesNumberIsChecked = chartSettings.ExcelChartsTotalsChartValuesNumberIsChecked;
            ExcelChartsTotalsLabelsValuesNumberIsChecked = chartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked;
            ExcelChartsTotalsLabelsPercentageIsChecked = chartSettings.ExcelChartsTotalsLabelsPercentageIsChecked;
        }

        #region Commands
        public ICommand HelpCommand => _helpCommand ?? (_helpCommand = new CustomRelayCommand(
            () => { Process.Start(@"https://support.vendor.example/support/solutions/articles/mekko-charts"); }));
        #endregion

        #region Override

        public override void OnSeriesSelectionChange(int selectedIndex)
        {
            var chartSettings = MekkoManagerExcel.Instance.Initialize(_shape, _customUiUpdater);
            var seriesSettings = MekkoManagerExcel.Instance.GetSeriesInfos(chartSettings, selectedIndex);
            base.OnSeriesSelectionChange(selectedIndex, seriesSettings);
        }

        protected override void Update(string fillHexaColor, string labelHexaColor, bool isBold, bool isItalic, float labelSize)
        {
            var newFillColor = new PuColor(fillHexaColor);
            var newLabelColor = new PuColor(labelHexaColor);

            foreach (var shape in _shape.GroupItemsOfficeShape)
            {
                var alternativeText = shape.AlternativeText;
                switch (shape.Name)
                {
                    case "ZALTAVAN_MEKKO_CHART_DATA_LABELS_SHAPE":
                        var excelSeriesVmDataLabelShape = new PuExcelSeriesViewModel
                        {
                            ExcelChartSeries = alternativeText.Deserialize<PuSeries>().Series1
                        };
                        UpdateData(excelSeriesVmDataLabelShape, shape, newFillColor, newLabelColor, isBold, isItalic, labelSize);
                        break;
                    case "ZALTAVAN_MEKKO_CHART_DATA_SHAPE":
                        var excelSeriesVmDataShape = new PuExcelSeriesViewModel
                        {
                            ExcelChartSeries = alternativeText.Deserialize<PuSeries>().Series1
                        };
                        UpdateData(excelSeriesVmDataShape, shape, newFillColor, newLabelColor, isBold, isItalic, labelSize);
                        break;
                    case "ZALTAVAN_MEKKO_CHART_SERIE_COLOR_SHAPE":
                        var ExcelSeriesVmDataLabelShape = new PuExcelSeriesViewModel()
                        {
                            ExcelChartSeries = alternativeText.Deserialize<PuExcelChartSeries>()
                        };
                        var isSerieColorShape = ExcelSeriesVmDataLabelShape.ExcelChartSeries.Id == CurrentExcelSeriesVm.ExcelChartSeries.Id;
                        if (isSerieColorShape)
                        {
                            shape.FillForeColor = newFillColor;
                        }
                        break;
                }
            }
            RaisePropertyChangedMvvmLight(nameof(IsBold));
            RaisePropertyChangedMvvmLight(nameof(IsItalic));
            RaisePropertyChangedMvvmLight(nameof(LabelSize));
        }

        private void UpdateData(PuExcelSeriesViewModel excelSeriesVmDataLabelShape, IOfficeShape shape, PuColor newFillColor, PuColor newLabelColor, bool isBold, bool isItalic, float labelSize)
        {
            var isSerieShape = excelSeriesVmDataLabelShape.ExcelChartSeries.Id == CurrentExcelSeriesVm.ExcelChartSeries.Id;
            if (!isSerieShape)
            {
                return;
            }
            shape.FillForeColor = newFillColor;
            shape.FontFillForeColor = newLabelColor;
            shape.FontItalic = isItalic ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;
            shape.FontBold = isBold ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse;
            if (labelSize >= 1)
            {
                shape.FontSize = labelSize;
            }
        }

        protected override void UpdateShapes(bool updateSeries, bool updateMarkets, bool updateTotals, bool updateLabels)
        {
            foreach (var shape in _shape.GroupItemsOfficeShape)
            {
                TryUpdateShapes(shape, updateTotals);
                switch (shape.Name)
                {
                    case "ZALTAVAN_MEKKO_CHART_SERIE_SHAPE":
                        if (!updateSeries)
                        {
                            break;
                        }
                        var excelSeries = shape.AlternativeText.Deserialize<PuExcelChartSeries>();
                        excelSeries.Name = ChartManager.GetSeriesName(shape);

                        shape.Text = ChartManager.GetSeriesShapeText(
                           excelSeries,
                           _excelChartsTotalsSeriesValuesNumberIsChecked,
                           _excelChartsNumberFormatsDecimalsValues,
                           _excelChartsTotalsSeriesPercentageIsChecked,
                           _excelChartsNumberFormatsDecimalsPercentage,
                           _excelChartsNumberFormatsThousandsSeparatorIsChecked
                           );
                        break;
                    case "ZALTAVAN_MEKKO_CHART_MARKET_SHAPE":
                        if (!updateMarkets)
                        {
                            break;
                        }
                        var excelMarket = shape.AlternativeText.Deserialize<PuExcelChartSeries>();
                        excelMarket.Name = ChartManager.GetMarketName(shape);

                        shape.Text = ChartManager.GetMarketShapeText(
                                excelMarket,
                                true,
                                _excelChartsTotalsCategoryValuesNumberIsChecked,
                                _excelChartsNumberFormatsDecimalsValues,
                                _excelChartsTotalsCategoryPercentageIsChecked,
                                _excelChartsNumberFormatsDecimalsPercentage,
                                _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                        break;

                    case "ZALTAVAN_MEKKO_CHART_DATA_LABELS_SHAPE":
                        if (updateLabels)
                        {
                            var seria = shape.AlternativeText.Deserialize<PuSeries>().DataExcelChartSeries;

                            if (seria != null)
                            {
                                double value = seria.Value;
                                double percentage = seria.Percentage;
                                if (_excelChartsTotalsLabelsValuesNumberIsChecked)
                                {
                                    shape.Text = ChartManager.GetWeightValue(value, _excelChartsNumberFormatsThousandsSeparatorIsChecked, _excelChartsNumberFormatsDecimalsValues);
                                }
                                shape.Text = ChartManager.GetDataShapeText(
                                    value,
                                    _excelChartsTotalsLabelsValuesNumberIsChecked,
                                    _excelChartsNumberFormatsThousandsSeparatorIsChecked,
                                    _excelChartsNumberFormatsDecimalsValues,
                                    percentage,
                                    _excelChartsTotalsLabelsPercentageIsChecked,
                                    _excelChartsNumberFormatsDecimalsPercentage);
                            }
                        }
                        break;
                }
            }
        }

        #endregion
    }
}
