using Microsoft.Office.Interop.Word;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Contracts;
using PuCommon.Model.Notifications;
using CalreNix.Model.COM;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.ExcelCharts;

namespace CalreNix.Model.Charts
{
    /// <summary>
    /// Creates Word-specific adorner instances.
    /// </summary>
    internal static class ChartSeriesTrendAdornerFactories
    {
        /// <summary>
        /// Creates an adorner from a selected Microsoft Chart Series.
        /// </summary>
        /// <param name="serviceProvider">The service provider.</param>
        /// <param name="selectedSeries">The selected data series.</param>
        /// <param name="options">The trend-line options.</param>
        /// <returns>Returns a <see cref="ChartSeriesTrendAdorner"/> instance that
        /// represents an adorner for the trend-lines on the given Microsoft Chart Series.</returns>
        public static ChartSeriesTrendAdorner CreateFromSelectedSeries(IPuServiceProvider serviceProvider, Series selectedSeries, ChartSeriesLineOptions options)
        {
            // The service provider is checked first because both services are resolved from it
            // just below.
            PuContract.RequiresNotNull(serviceProvider.CheckParam(nameof(serviceProvider)));
            PuContract.RequiresNotNull(selectedSeries.CheckParam(nameof(selectedSeries)));

            // Both services are resolved once here, so the series wrapper and the adorner share
            // the same undo service instance.
            var notificationManager = serviceProvider.GetService<INotificationManager>();
            var undoService = serviceProvider.GetService<IOfficeUndoService>();

            // === contracts
            PuContract.RequiresNotNull(serviceProvider.CheckParam(nameof(serviceProvider)));
            // A missing notification manager is rejected here, before any wrapper or adorner is
            // built.
            PuContract.RequiresNotNull(notificationManager.CheckParam(nameof(notificationManager)));
            // ==============

            var officeSeries = new WordSeries(selectedSeries, undoService);
            // The adorner gets the Word series wrapper rather than the raw series, along with the
            // same undo service the wrapper holds.
            return new ChartSeriesTrendAdorner(officeSeries, notificationManager, undoService, options);
        }
    }
}
