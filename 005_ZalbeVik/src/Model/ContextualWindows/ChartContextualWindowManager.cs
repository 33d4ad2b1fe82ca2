/*
 * Responds to chart selection in Excel by working out which extension features the active chart
 * has and, for a Gantt chart, opening a contextual window for it. ChartSelected first reads the
 * features from the alternative text of a tagged shape inside the chart. If that fails, it derives
 * them from the chart's name and type, then passes them to ShowChartContextualShape. At most one
 * Gantt view is kept, together with the hash code of the chart it was built for, and
 * GanttViewOnClosed clears it when the view closes. The _initializing flag makes ChartSelected
 * return at once while a view is being built.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library.Charts;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces;
using ZalbeVik.ViewModels.Contextual;
using ZalbeVik.Views.Contextual;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using System;
using System.Linq;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;

namespace ZalbeVik.Model.ContextualWindows
{
    /// <summary>
    /// Class that represents a chart contextual window manager.
    /// </summary>
    internal class ChartContextualWindowManager : IChartContextualWindowManager
    {
        #region Fields

        private readonly IPuServiceProvider _serviceProvider;
        private readonly IContextualWindowManager _contextualWindowManager;
        /// <summary>
        /// The open Gantt view, or null when none is open. It is cleared when the view closes or
        /// when a different chart is selected.
        /// </summary>
        private GanttContextualShapeView _ganttView;
        /// <summary>
        /// Hash code of the chart that _ganttView was built for, set at the same moment as the view
        /// in ShowGanttContextualShape.
        /// </summary>
        private int _currentChartHashCode;
        /// <summary>
        /// True only while ShowGanttContextualShape runs; ChartSelected ignores every call made
        /// while it is set.
        /// </summary>
        private bool _initializing;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ChartContextualWindowManager"/> class.
        /// </summary>
        /// <param name="serviceProvider">The service provider.</param>
        /// <param name="contextualWindowManager">The zaltavan contextual window manager.</param>
        /// <exception cref="ArgumentNullException">serviceProvider</exception>
        public ChartContextualWindowManager(IPuServiceProvider serviceProvider, IContextualWindowManager contextualWindowManager)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof(serviceProvider)));
            PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof(contextualWindowManager)));
            _serviceProvider = serviceProvider;
            _contextualWindowManager = contextualWindowManager;
        }


        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns without doing anything when a view is being built, when no chart is active, or
        /// when no features can be found for the active chart.
        /// </summary>
        public void ChartSelected(XlChartItem chartItem, int arg1, int arg2)
        {
            if (_initializing)
            {
                return;
            }
            Chart activeChart = _serviceProvider.GetService<IApplicationExcelProvider>().Application_Excel.ActiveWorkbook.ActiveChart;
            if (activeChart == null)
            {
                return;
            }

            ExtensionChartInformation chartInformation = null;

            try
            {
                // Features stored on the chart itself come first: the shape tagged CHART_TAG holds
                // them serialized in its AlternativeText. An ArgumentException from the lookup or
                // the deserialization sends control to the name-based fallback below.
                chartInformation =
                    activeChart.Shapes.Item(PuCommonObjectsToShape.CHART_TAG)
                        .AlternativeText.Deserialize<ExtensionChartInformation>();
            }
            catch (ArgumentException)
            {
                string name;
                try
                {
                    string workSheetName = _serviceProvider.GetService<IApplicationExcelProvider>().Application_Excel
                        .ActiveWorkbook.ActiveSheet.Name;
                    // An embedded chart's name starts with its sheet name followed by one more
                    // character, so the prefix is dropped: sheet "Data" with chart name "Data
                    // Chart 1" gives "Chart 1". If the active sheet is not a worksheet, the prefix
                    // cannot be dropped and the full name is used.
                    name = activeChart.Name.Substring(workSheetName.Length + 1);
                }
                catch (Exception ex) when (ex is InvalidCastException || ex is ArgumentOutOfRangeException)
                {
                    name = activeChart.Name;
                }
                // Features are derived from the trimmed name and the chart type. An empty result
                // leaves chartInformation null, and the method returns just below.
                var features = ChartFeaturesProvider.GetChartFeatures(name, activeChart.ChartType);
                if (features.Any())
                {
                    chartInformation = new ExtensionChartInformation(features);
                }
            }
            if (chartInformation == null)
                return;

            LogHelper.Trace($"Selected chart has the following features =  {string.Join(", ", chartInformation.ExtensionChartFeatures)}");
            ShowChartContextualShape(chartInformation, activeChart);
        }

        private void ShowChartContextualShape(ExtensionChartInformation chartInformation, Chart chart)
        {
            // Only the first feature in the list is acted on, because the return after the switch
            // ends the method on the first pass. An empty list does nothing.
            foreach (var chartFeature in chartInformation.ExtensionChartFeatures)
            {
                switch (chartFeature)
                {
                    case PuCommon.Model.Enums.PuExtensionChartFeature.Gantt:
                        // A view that is open for a chart with a different hash code is closed
                        // first. A view already open for this same chart is kept, and no new one
                        // is built.
                        if (_ganttView != null && chart.GetHashCode() != _currentChartHashCode)
                        {
                            _ganttView.Close();
                            _ganttView = null;
                        }

                        if (_ganttView != null) break;
                        ShowGanttContextualShape(chart);

                        break;
                    default:
                        // Features that come after Gantt in the enum throw. Any other non-Gantt
                        // value is passed over.
                        if (chartFeature > PuCommon.Model.Enums.PuExtensionChartFeature.Gantt)
                            throw new ArgumentOutOfRangeException(nameof(chartInformation.ExtensionChartFeatures));
                        break;
                }

                return;
            }
        }

        private void ShowGanttContextualShape(Chart chart)
        {
            // Set before building so that ChartSelected calls made during construction return
            // early. It is cleared after the try/catch, so it is reset even when building fails,
            // because the catch only logs the error and does not rethrow.
            _initializing = true;

            try
            {
                var ganttViewModel = new GanttContextualShapeViewModel(new ExcelGanttChart(chart, _serviceProvider));
                var ganttView = new GanttContextualShapeView(chart, ganttViewModel, _serviceProvider);
                ganttView.Closed += GanttViewOnClosed;
                // The view is stored and its chart's hash code recorded before the window is
                // shown, so a later selection can tell whether the same chart is still selected.
                _ganttView = ganttView;
                _currentChartHashCode = chart.GetHashCode();
                _contextualWindowManager.ShowContextualWindow(ganttView);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }

            _initializing = false;
        }

        private void GanttViewOnClosed(object sender, EventArgs e)
        {
            var ganttContextualShapeView = sender as GanttContextualShapeView;
            // Detaching the handler and clearing the field lets the next Gantt selection build a
            // fresh view.
            ganttContextualShapeView.Closed -= GanttViewOnClosed;
            _ganttView = null;
        }

        #endregion Methods
    }
}
