/*
 * Backs the task pane for a Sankey chart that is drawn as a group of Office shapes on a worksheet,
 * and hands chart building and settings lookup to SankeyManagerExcel. Initialize binds the pane to
 * the selected shape group, asks the manager for its settings and copies them into the inherited
 * pane properties. OnSeriesSelectionChange reads the settings from that same group again each time
 * it runs. RefreshData lets the user pick a new source range, rebuilds the chart, replaces the old
 * group with the new one and initializes again. Update and UpdateShapes walk the items of the
 * group, skip immutable shapes, and restyle or rewrite items chosen by shape name, reading each
 * item's series data from its alternative text.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZalbeVik.Model;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Sankey;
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

namespace ZalbeVik.ViewModels.Charts.Sankey
{
    /// <summary>
    /// Pane view model for one Sankey chart group. The group it edits is held in the inherited
    /// _shape field, which Initialize and a successful refresh replace.
    /// </summary>
    public class TaskPaneSankeyViewModel : TaskPaneChartsBase, IChartSettings, ISupportHelpButton
    {
        /// <summary>
        /// Passed to the manager's CreateChart when a refresh rebuilds the chart.
        /// </summary>
        private readonly ZaltaVan.Model.Interfaces.Services.IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Passed to each manager call that reads chart settings from the group, that is
        /// GetChartSettings and Initialize.
        /// </summary>
        private readonly ZaltaVan.Model.CustomUI.Interfaces.ICustomUiUpdater _customUiUpdater;

        /// <summary>
        /// Only stores the two services. The pane is not bound to a chart until Initialize runs.
        /// </summary>
        public TaskPaneSankeyViewModel(
            ZaltaVan.Model.Interfaces.Services.IPuServiceProvider serviceProvider,
            ZaltaVan.Model.CustomUI.Interfaces.ICustomUiUpdater customUiUpdater)
        {
            _serviceProvider = serviceProvider;
            _customUiUpdater = customUiUpdater;
        }

        #region Properties

        /// <summary>
        /// Builds a new transparent PuColor each time the property is read.
        /// </summary>
        public PuColor UpdateColor => new PuColor(System.Drawing.Color.Transparent);

        #endregion

        #region Private methods   
        /// <summary>
        /// Gives the shared base-class logic the Sankey name of the total chart shape.
        /// </summary>
        protected override string TotalChartShapeName => SankeyManagerExcel.Instance.TotalChartShapeName;

        /// <summary>
        /// Lets the shared base-class logic ask the Sankey manager whether a group item is a border
        /// shape.
        /// </summary>
        protected override bool IsBorderShape(string shapeName)
        {
            return SankeyManagerExcel.Instance.IsBorderShape(shapeName);
        }

        /// <summary>
        /// Freezes screen updating for the whole refresh, including the range prompt, so the
        /// deletion and rebuild of shapes is not redrawn step by step. Disposing the freezer at the
        /// end of the using block releases it even if an exception escapes.
        /// </summary>
        protected override void RefreshData()
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                RefreshDataImplementation();
            }
        }

        /// <summary>
        /// Rebuilds the chart from a range the user picks. The prompt is prefilled with the range
        /// the chart was last built from, qualified by its quoted sheet name, for example 'Data
        /// 1'!$A$1:$C$5. If CreateChart succeeds, the first selected shape after the build becomes
        /// the new group, the old group is deleted, and the pane is reloaded.
        /// </summary>
        private void RefreshDataImplementation()
        {
            // Remembered so that the finally block can reactivate this sheet, whatever sheet the
            // prompt or the rebuild leaves active.
            var activeSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                // sheetName is filled by the call. The single quotes added around it below keep
                // names that contain spaces valid in the sheet-qualified address.
                var cell = ChartManagerExcel.GetHistoricalRange<ChartShapeGroup>(_shape, out var sheetName);
                var userRange = WorksheetManager.Instance.SelectRange(ChartManager.SelectDataSourcePrompt,
                    SankeyManagerExcel.Instance.RangeSelectionTitle,
                    "'" + sheetName + "'!" + cell.Address);
                // A null range means the user cancelled the prompt. The chart is left untouched,
                // and the finally block still restores the active sheet.
                if (userRange == null) return;

                // Settings are read from the existing group before it is deleted, so the current
                // options are the ones passed to the rebuild.
                var chartSettings = SankeyManagerExcel.Instance.GetChartSettings(_shape, _customUiUpdater);

                const bool shouldRefreshPane = true;
                chartSettings.ShouldRefreshPane = shouldRefreshPane;
                // The chart is rebuilt on the sheet that holds the current group. The value is
                // null if the group's parent is not a Worksheet.
                var destinationSheetName = (_shape.Parent as Worksheet)?.Name;

                // If CreateChart returns false, the old group is kept and the pane is not
                // reloaded.
                if (SankeyManagerExcel.Instance.CreateChart(chartSettings, sheetName, destinationSheetName, userRange,
                    _serviceProvider))
                {
                    // The new group is captured before the old one is deleted, so the old group is
                    // removed only once a replacement exists.
                    var allShape = WorksheetManager.Instance.GetFirstSelectedExcelShape();
                    _shape.Delete();
                    _shape = allShape;
                    // Reloads every pane property from the new group.
                    Initialize();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failed refresh leaves the pane and the
                // old chart in place.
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
        /// mode. Series is filled before OnSeriesSelectionChange runs, and that call then loads the
        /// colors and label style of the chosen series.
        /// </summary>
        internal void Initialize()
        {
            if (IsInDesignMode) return;
            _shape = WorksheetManager.Instance.GetFirstSelectedExcelShape();
            var chartSettings = SankeyManagerExcel.Instance.Initialize(_shape, _customUiUpdater);

            RangeAddress = chartSettings.RangeAddress;
            // Replaces the raw selection with the shape the manager resolved. Every later call in
            // this class works on that shape.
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
        /// Opens the Sankey help article through the shell, which normally shows it in the default
        /// browser.
        /// </summary>
        public ICommand HelpCommand =>
            _helpCommand ?? (_helpCommand = new CustomRelayCommand(() =>
            {
                System.Diagnostics.Process.Start(
                    "https://support.example/support/solutions/articles/80001021629-sankey-charts");
            }));

        /// <summary>
        /// Reads the settings from the group again on every selection, so the series details match
        /// the shapes as they are now and not as they were at Initialize.
        /// </summary>
        public override void OnSeriesSelectionChange(int selectedIndex)
        {
            var chartSettings = SankeyManagerExcel.Instance.Initialize(_shape, _customUiUpdater);
            var chartSerieSettings = SankeyManagerExcel.Instance.GetSeriesInfos(chartSettings, selectedIndex);
            OnSeriesSelectionChange(selectedIndex, chartSerieSettings);
        }

        /// <summary>
        /// Applies fill color, label color, bold, italic and size only to items whose series Id,
        /// read from their alternative text, matches the current series. Series, sub-series and
        /// sub-category shapes take every style. Connectors take only the fill color, as their line
        /// color. A labelSize below 1 keeps the existing font size, so 0 changes nothing and 9.5
        /// sets 9.5.
        /// </summary>
        protected override void Update(string fillHexaColor, string labelHexaColor, bool isBold, bool isItalic,
            float labelSize)
        {
            var fillColor = new PuColor(fillHexaColor);
            var labelColor = new PuColor(labelHexaColor);
            foreach (var shape in _shape.GroupItemsOfficeShape)
            {
                // Immutable shapes are skipped before their alternative text is read or any style
                // is touched.
                if (SankeyManagerExcel.IsImmutableShape(shape)) continue;
                var alternativeText = shape.AlternativeText;
                switch (shape.Name)
                {
                    case "ZALTAVAN_SANKEY_CHART_SERIE_SHAPE":
                    case "ZALTAVAN_SANKEY_CHART_SUB_SERIE_SHAPE":
                    case "ZALTAVAN_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                        var puSeries = new PuExcelSeriesViewModel
                            {ExcelChartSeries = alternativeText.Deserialize<PuExcelChartSeries>() };
                        // Here continue moves on to the next group item; it does not just leave
                        // the switch.
                        if (puSeries.ExcelChartSeries.Id != CurrentExcelSeriesVm.ExcelChartSeries.Id) continue;
                        shape.FillForeColor = fillColor;
                        shape.FontFillForeColor = labelColor;
                        shape.FontItalic = isItalic ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        shape.FontBold = isBold ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        if (labelSize >= 1)
                            shape.FontSize = labelSize;
                        break;
                    case "ZALTAVAN_SANKEY_CHART_CONNECTOR_SHAPE":
                        var puSeries2 = new PuExcelSeriesViewModel
                           { ExcelChartSeries = alternativeText.Deserialize<PuExcelChartSeries>() };
                        if (puSeries2.ExcelChartSeries.Id == CurrentExcelSeriesVm.ExcelChartSeries.Id)
                            shape.LineForeColor = fillColor;
                        break;
                }
            }
            // Raises change notifications for the style properties so that bindings re-read them
            // after the shapes are restyled.
            RaisePropertyChangedMvvmLight("IsBold");
            RaisePropertyChangedMvvmLight("IsItalic");
            RaisePropertyChangedMvvmLight("LabelSize");
        }

        /// <summary>
        /// Rewrites the text of the mutable group items from the totals and number-format options.
        /// updateSeries, updateMarkets and updateLabels each limit which kind of shape is
        /// rewritten. TryUpdateShapes runs for every mutable item whatever the flags are, with
        /// updateTotals passed on to it.
        /// </summary>
        protected override void UpdateShapes(
              bool updateSeries,
              bool updateMarkets,
              bool updateTotals,
              bool updateLabels)
        {
            foreach (var shape in _shape.GroupItemsOfficeShape)
            {
                if (SankeyManagerExcel.IsImmutableShape(shape)) continue;

                TryUpdateShapes(shape, updateTotals);

                switch (shape.Name)
                {
                    case "ZALTAVAN_SANKEY_CHART_SERIE_SHAPE":
                        if (!updateSeries) break;
                        // The name is read from the shape itself and overrides the one stored in
                        // the alternative text before the label text is built.
                        var puDataSerie = shape.AlternativeText.Deserialize<PuExcelChartSeries>();
                        puDataSerie.Name = ChartManager.GetMarketName(shape);
                        shape.Text = ChartManager.GetMarketShapeText(puDataSerie, true,
                            _excelChartsTotalsSeriesValuesNumberIsChecked, _excelChartsNumberFormatsDecimalsValues,
                            _excelChartsTotalsSeriesPercentageIsChecked,
                            _excelChartsNumberFormatsDecimalsPercentage,
                            _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                        break;
                    case "ZALTAVAN_SANKEY_CHART_CATEGORY_SHAPE":
                        if (!updateMarkets) break;
                        // Category shapes store the same PuExcelChartSeries data as series shapes,
                        // but use the category totals options.
                        var puCategory = shape.AlternativeText.Deserialize<PuExcelChartSeries>();
                        puCategory.Name = ChartManager.GetMarketName(shape);
                        shape.Text = ChartManager.GetMarketShapeText(puCategory, true,
                            _excelChartsTotalsCategoryValuesNumberIsChecked,
                            _excelChartsNumberFormatsDecimalsValues,
                            _excelChartsTotalsCategoryPercentageIsChecked,
                            _excelChartsNumberFormatsDecimalsPercentage,
                            _excelChartsNumberFormatsThousandsSeparatorIsChecked);
                        break;
                    case "ZALTAVAN_SANKEY_CHART_SUB_SERIE_SHAPE":
                    case "ZALTAVAN_SANKEY_CHART_SUB_CATEGORY_SHAPE":
                        // Sub-series and sub-category labels share the labels options and the
                        // value and percentage format settings.
                        if (updateLabels)
                        {
                            var puSerie = shape.AlternativeText.Deserialize<PuExcelChartSeries>();
                            // Value and percentage come from the data stored on the shape, so
                            // labels are reformatted without reading the source range again.
                            var val = puSerie.Value;
                            var percentage = puSerie.Percentage;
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
                        }
                        break;
                }
            }
        }
    }
}
