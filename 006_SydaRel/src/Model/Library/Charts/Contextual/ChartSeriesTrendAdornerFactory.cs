/*
 * Builds trend adorners for a selected PowerPoint chart series. It wraps the interop series in a
 * PptSeries tied to the injected undo service, then passes the adorner the notification manager,
 * the same undo service and the line options.
 */
using ZaltaVan.Model.Library.Charts;
using ZaltaVan.Model.Library.Charts.Contextual;
using PuOfficeComWrapper.Office;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Library.Charts.Contextual
{
    internal class ChartSeriesTrendAdornerFactory : IChartSeriesTrendAdornerFactory
    {
        private INotificationManager _notificationManager;
        private IOfficeUndoService _undoService;
        private IOfficeColorManager _colorManager;

        public ChartSeriesTrendAdornerFactory(INotificationManager notificationManager, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _notificationManager = notificationManager;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        /// <summary>
        /// Each call creates a new series wrapper and a new adorner, and both receive the same undo
        /// service instance.
        /// </summary>
        public ChartSeriesTrendAdorner CreateFromSelectedSeries(Microsoft.Office.Interop.PowerPoint.Series selectedSeries, ZaltaVan.Model.ExcelCharts.ChartSeriesLineOptions options)
            => new ChartSeriesTrendAdorner(new ZaltaVan.Model.Ppt.PptSeries(selectedSeries, _undoService), _notificationManager, _undoService, options);
    }
}
