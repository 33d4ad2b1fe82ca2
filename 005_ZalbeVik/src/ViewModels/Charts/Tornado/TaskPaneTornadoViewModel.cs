/*
 * Backs the task pane for a tornado chart drawn as a group of Office shapes, and hands chart
 * building and settings lookup to TornadoManagerExcel. Initialize binds the pane to the selected
 * group and copies the manager's settings into the inherited properties. OnSeriesSelectionChange
 * reads them again for the chosen series. RefreshData prompts for a new source range, and
 * DoRefresh rebuilds the chart, swaps the old group for the new one and initializes again. Update
 * restyles the data bars and data labels of the current series, and UpdateShapes rewrites the
 * series, category and data-label text from data stored in each shape's alternative text.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZalbeVik.Model;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Tornado;
using ZaltaVan.Model;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Serialization.Charts;
using ZaltaVan.ViewModels.Charts;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.Views.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model.ExcelCharts;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Colors;
using ZaltaVan.ViewModels.Library.Charts;

using PuSeries = ZaltaVan.Model.Serialization.Charts.PuSeries;
using PuCategory = ZaltaVan.Model.Serialization.Charts.PuCategory;

namespace ZalbeVik.ViewModels.Charts.Tornado
{
    /// <summary>
    /// Pane view model for one tornado chart group. The group it edits is held in the inherited
    /// _shape field, which Initialize and a successful DoRefresh replace.
    /// </summary>
    public class TaskPaneTornadoViewModel : TaskPaneChartsBase, IChartSettings, ISupportHelpButton
    {
        /// <summary>
        /// Passed to the manager's CreateChart when DoRefresh rebuilds the chart.
        /// </summary>
        private readonly ZaltaVan.Model.Interfaces.Services.IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Passed to the manager's GetChartSettings and Initialize calls, which read settings from
        /// the group.
        /// </summary>
        private readonly ZaltaVan.Model.CustomUI.Interfaces.ICustomUiUpdater _customUiUpdater;

        /// <summary>
        /// Only stores the two services. The pane is bound to a chart later, by Initialize.
        /// </summary>
        public TaskPaneTornadoViewModel(
            ZaltaVan.Model.Interfaces.Services.IPuServiceProvider serviceProvider,
            ZaltaVan.Model.CustomUI.Interfaces.ICustomUiUpdater customUiUpdater)
        {
            _serviceProvider = serviceProvider;
            _customUiUpdater = customUiUpdater;
        }

        #region Private methods

        /// <summary>
        /// Gives the shared base-class logic the tornado name of the total chart shape.
        /// </summary>
        protected override string TotalChartShapeName => TornadoManagerExcel.Instance.TotalChartShapeName;

        /// <summary>
        /// Lets the shared base-class logic ask the tornado manager whether a group item is a
        /// border shape.
        /// </summary>
        protected override bool IsBorderShape(string shapeName)
        {
            return TornadoManagerExcel.Instance.IsBorderShape(shapeName);
        }

        /// <summary>
        /// Returns without prompting if the group has no historical range. The range prompt runs
        /// before screen updating is frozen; only DoRefresh runs inside the freezer.
        /// </summary>
        protected override void RefreshData()
        {
            var cell = ChartManagerExcel.GetHistoricalRange<ChartShapeGroup>(_shape, out var sheetName);
            if (cell == null) return;
            // The prompt is prefilled with the last source range, qualified by its quoted sheet
            // name, for example 'Data 1'!$A$1:$C$5.
            var userRange = WorksheetManager.Instance.SelectRange(ChartManager.SelectDataSourcePrompt,
                TornadoManagerExcel.Instance.RangeSelectionTitle, "'" + sheetName + "'!" + cell.Address);
            // Disposing the freezer at the end of the using block releases it even if DoRefresh
            // throws.
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
                DoRefresh(sheetName, userRange, true);
        }

        /// <summary>
        /// Rebuilds the chart from userRange on dataSheetName and replaces the current group with
        /// the result. shouldRefreshPane is copied into the settings passed to CreateChart. A null
        /// userRange, from a cancelled prompt, changes nothing but still restores the active sheet.
        /// </summary>
        private void DoRefresh(string dataSheetName, PuRange userRange, bool shouldRefreshPane)
        {
            // Remembered so that the finally block can reactivate this sheet after the rebuild,
            // whatever sheet the rebuild leaves active.
            var activeSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                if (userRange == null) return;
                // Settings are read from the existing group before it is deleted, so the current
                // options are the ones passed to the rebuild.
                var chartSettings = TornadoManagerExcel.Instance.GetChartSettings(_shape, _customUiUpdater);
                chartSettings.ShouldRefreshPane = shouldRefreshPane;

                // The chart is rebuilt on the sheet that holds the current group. The value is
                // null if the group's parent is not a Worksheet.
                var destinationSheetName = (_shape.Parent as Worksheet)?.Name;
                if (TornadoManagerExcel.Instance.CreateChart(chartSettings, dataSheetName, destinationSheetName, userRange,
                    _serviceProvider))
                {
                    // Only after CreateChart reports success is the first selected shape taken as
                    // the new group and the old group deleted. A false result leaves the old group
                    // in place.
                    var allShape = WorksheetManager.Instance.GetFirstSelectedExcelShape();
                    _shape.Delete();
                    _shape = allShape;
                    // Reloads every pane property from the new group.
                    Initialize();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failed rebuild leaves the pane open.
                LogHelper.Error(ex);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(activeSheetName).Activate();
            }
        }


        #endregion

        /// <summary>
        /// Binds the pane to the shape currently selected on the sheet. It does nothing in design
        /// mode. The shape is then replaced by the one the manager resolves. Series is filled
        /// before OnSeriesSelectionChange, which then loads the settings of the chosen series.
        /// </summary>
        internal void Initialize()
        {
            if (IsInDesignMode) return;
            _shape = WorksheetManager.Instance.GetFirstSelectedExcelShape();
            var chartSettings = TornadoManagerExcel.Instance.Initialize(_shape, _customUiUpdater);

            RangeAddress = chartSettings.RangeAddress;
            _shape = chartSettings.Shape;
            _excelChartTitle = chartSettings.ExcelChartTitle;
            NewHexaColor = chartSettings.NewHexaColor;
            NewHexaColor2 = chartSettings.NewHexaColor2;
            CurrentSeriesIndex = chartSettings.CurrentSeriesIndex;
            Series = new ObservableCollection<PuExcelSeriesViewModel>(chartSettings.Series);
            OnSeriesSelectionChange(chartSettings.CurrentSeriesIndex);
            ExcelChartIsBlackBordersChecked = chartSettings.ExcelChartIsBlackBordersChecked;
            ExcelChartIsWhiteBordersChecked = chartSettings.ExcelChartIsWhiteBordersChecked;
            ExcelChartIsNoneBordersChecked = chartSettings.ExcelChartIsNoneBordersChecked;
            ExcelChartsNumberFormatsDecimalsValues = chartSettings.ExcelChartsNumberFormatsDecimalsValues;
            ExcelChartsNumberFormatsDecimalsPercentage = chartSettings.ExcelChartsNumberFormatsDecimalsPercentage;
            ExcelChartsNumberFormatsThousandsSeparatorIsChecked =
                chartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked;
            ExcelChartsTotalsSeriesValuesNumberIsChecked = chartSettings.ExcelChartsTotalsSeriesValuesNumberIsChecked;
            ExcelChartsTotalsSeriesPercentageIsChecked = chartSettings.ExcelChartsTotalsSeriesPercentageIsChecked;
            ExcelChartsTotalsCategoryValuesNumberIsChecked =
                chartSettings.ExcelChartsTotalsCategoryValuesNumberIsChecked;
            ExcelChartsTotalsCategoryPercentageIsChecked = chartSettings.ExcelChartsTotalsCategoryPercentageIsChecked;
            ExcelChartsTotalsChartValuesNumberIsChecked = chartSettings.ExcelChartsTotalsChartValuesNumberIsChecked;
            ExcelChartsTotalsLabelsValuesNumberIsChecked = chartSettings.ExcelChartsTotalsLabelsValuesNumberIsChecked;
            ExcelChartsTotalsLabelsPercentageIsChecked = chartSettings.ExcelChartsTotalsLabelsPercentageIsChecked;
        }

        /// <summary>
        /// Backing field for HelpCommand. It is created on the first read and reused after that.
        /// </summary>
        private CustomRelayCommand _helpCommand;

        /// <summary>
        /// Opens the tornado help article through the shell, which normally shows it in the default
        /// browser.
        /// </summary>
        public ICommand HelpCommand =>
            _helpCommand ?? (_helpCommand = new CustomRelayCommand(() =>
            {
                System.Diagnostics.Process.Start(
                    "https://support.example/support/solutions/articles/80001021631-tornado-charts");
            }));

        /// <summary>
        /// Reads the settings from the group again on every selection, so the series details match
        /// the shapes as they are now.
        /// </summary>
        public override void OnSeriesSelectionChange(int selectedIndex)
        {
            var chartSettings = TornadoManagerExcel.Instance.Initialize(_shape, _customUiUpdater);
            var chartSerieSettings = TornadoManagerExcel.Instance.GetSeriesInfos(chartSettings, selectedIndex);
            OnSeriesSelectionChange(selectedIndex, chartSerieSettings);
        }

        /// <summary>
        /// Data bar shapes of the current series take only the fill color. Data label shapes of the
        /// current series take the label color, italic, bold and size. Other shapes keep their
        /// style. A labelSize below 1 keeps the existing font size.
        /// </summary>
        protected override void Update(string fillHexaColor, string labelHexaColor, bool isBold, bool isItalic,
            float labelSize)
        {
            var fillColor = new PuColor(fillHexaColor);
            var labelColor = new PuColor(labelHexaColor);
            foreach (var shape in _shape.GroupItemsOfficeShape)
            {
                var alternativeText = shape.AlternativeText;
                switch (shape.Name)
                {
                    case "ZALTAVAN_TORNADO_CHART_DATA_SHAPE":
                        // Tornado data shapes store a PuSeries wrapper. Its Series1 is the series
                        // the shape belongs to and is matched by Id against the current series;
                        // continue then skips to the next group item.
                        var series = new PuExcelSeriesViewModel
                            {ExcelChartSeries = alternativeText.Deserialize<PuSeries>().Series1};
                        if (series.ExcelChartSeries.Id != CurrentExcelSeriesVm.ExcelChartSeries.Id) continue;
                        shape.FillForeColor = fillColor;
                        break;
                    case "ZALTAVAN_TORNADO_CHART_DATA_LABEL_SHAPE":
                        var label = new PuExcelSeriesViewModel
                            {ExcelChartSeries = alternativeText.Deserialize<PuSeries>().Series1};
                        if (label.ExcelChartSeries.Id != CurrentExcelSeriesVm.ExcelChartSeries.Id) continue;
                        shape.FontFillForeColor = labelColor;
                        shape.FontItalic = isItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        shape.FontBold = isBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        if (labelSize >= 1)
                            shape.FontSize = labelSize;
                        break;
                }
            }
            // Raises change notifications for the style properties so that bindings re-read them
            // after the labels are restyled.
            RaisePropertyChangedMvvmLight("IsBold");
            RaisePropertyChangedMvvmLight("IsItalic");
            RaisePropertyChangedMvvmLight("LabelSize");
        }

        /// <summary>
        /// Rewrites the text of the group items from the totals and number-format options, with
        /// each flag limiting which kind of shape is rewritten. The whole pass sits in one try
        /// block, so an exception logs an error and ends the pass, leaving the remaining items
        /// unchanged.
        /// </summary>
        protected override void UpdateShapes(bool updateSeries, bool updateMarkets, bool updateTotals,
            bool updateLabels)
        {
            try
            {
                foreach (var shape in _shape.GroupItemsOfficeShape)
                {
                    // Runs for every group item whatever the flags are, with updateTotals passed
                    // on to it.
                    TryUpdateShapes(shape, updateTotals);

                    switch (shape.Name)
                    {
                        case "ZALTAVAN_TORNADO_CHART_SERIE_SHAPE":
                            if (!updateSeries) break;
                            var puDataSerie = shape.AlternativeText.Deserialize<PuExcelChartSeries>();
                            // Series shapes use the series name and series text helpers, with
                            // their name read from the shape.
                            puDataSerie.Name = ChartManager.GetSeriesName(shape);
                            shape.Text = ChartManager.GetSeriesShapeText(puDataSerie,
                                _excelChartsTotalsSeriesValuesNumberIsChecked,
                                _excelChartsNumberFormatsDecimalsValues,
                                _excelChartsTotalsSeriesPercentageIsChecked,
                                _excelChartsNumberFormatsDecimalsPercentage,
                                _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                            break;
                        case "ZALTAVAN_TORNADO_CHART_CATEGORY_LABEL_SHAPE":
                            if (!updateMarkets) break;
                            // A category label is made visible every time markets are updated,
                            // before its text is rewritten.
                            shape.Visible = MsoTriState.msoTrue;
                            var puCategoryLabel = shape.AlternativeText.Deserialize<PuExcelChartSeries>();
                            puCategoryLabel.Name = ChartManager.GetMarketName(shape);
                            shape.Text = ChartManager.GetMarketShapeText(puCategoryLabel, true,
                                _excelChartsTotalsCategoryValuesNumberIsChecked,
                                _excelChartsNumberFormatsDecimalsValues,
                                _excelChartsTotalsCategoryPercentageIsChecked,
                                _excelChartsNumberFormatsDecimalsPercentage,
                                _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                            break;
                        case "ZALTAVAN_TORNADO_CHART_DATA_LABEL_SHAPE":
                            if (updateLabels)
                            {
                                // Data labels store a PuSeries wrapper whose DataExcelChartSeries
                                // holds the value and percentage. Labels without it keep their
                                // current text.
                                var puDataLabel = shape.AlternativeText.Deserialize<PuSeries>().DataExcelChartSeries;
                                if (puDataLabel != null)
                                {
                                    var val = puDataLabel.Value;
                                    var percentage = puDataLabel.Percentage;
                                    if (_excelChartsTotalsLabelsValuesNumberIsChecked)
                                        shape.Text = ChartManager.GetWeightValue(val,
                                            _excelChartsNumberFormatsThousandsSeparatorIsChecked,
                                            _excelChartsNumberFormatsDecimalsValues);
                                    shape.Text = ChartManager.GetDataShapeText(val,
                                        _excelChartsTotalsLabelsValuesNumberIsChecked,
                                        _excelChartsNumberFormatsThousandsSeparatorIsChecked,
                                        _excelChartsNumberFormatsDecimalsValues,
                                        percentage,
                                        _excelChartsTotalsLabelsPercentageIsChecked,
                                        _excelChartsNumberFormatsDecimalsPercentage);
                                    // With wrap turned off and the shape sized to its text, the
                                    // label fits the new text on one line, whether it grew or
                                    // shrank.
                                    shape.WordWrap = MsoTriState.msoFalse;
                                    shape.AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText;
                                }
                            }

                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown to the caller.
                LogHelper.Error(e);
            }
        }
    }
}
