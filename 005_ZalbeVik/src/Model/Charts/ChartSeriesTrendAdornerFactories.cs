using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Services;
using ZalbeVik.Model.COM;
using PuCommon.Model.Contracts;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.ExcelCharts;

namespace ZalbeVik.Model.Charts
{
    /// <summary>
    /// Each factory always returns an adorner; when no series can be resolved it is built with a
    /// null series rather than returning null or throwing.
    /// </summary>
    internal static class ChartSeriesTrendAdornerFactories
    {
        /// <summary>
        /// Creates the trend adorner bound to the provided series.
        /// </summary>
        public static ChartSeriesTrendAdorner CreateFromSeries(
            IOfficeSeries series,
            INotificationManager notificationManager,
            ChartSeriesLineOptions options)
            => new ChartSeriesTrendAdorner(series, notificationManager, UndoService.NoUndo, options);

        /// <summary>
        /// Creates a ChartSeriesTrendAdorner from the current Excel selection. If the selection is not a
        /// Series, the trend adorner is created without a series.
        /// </summary>
        public static ChartSeriesTrendAdorner CreateFromSelectedSeries(
            IApplicationExcel application,
            INotificationManager notificationManager,
            ChartSeriesLineOptions options)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(application, nameof(application)));
            PuContract.RequiresNotNull(PuContract.CheckParam(notificationManager, nameof(notificationManager)));

            // Only a Series selection yields a series; a chart, point or range selection falls
            // through to the series-less adorner.
            if (application.Selection is Series selectionSeries)
            {
                return new ChartSeriesTrendAdorner(new ExcelSeries(selectionSeries), notificationManager, UndoService.NoUndo, options);
            }

            return new ChartSeriesTrendAdorner(null, notificationManager, UndoService.NoUndo, options);
        }

        /// <summary>
        /// Creates a ChartSeriesTrendAdorner with an IOfficeSeries from the provided trend line by reading the series name stored in the trend shape's name after its prefix and grabbing the matching Series of the chart holding the shape.
        /// Edit the name at your own risk
        /// </summary>
        public static ChartSeriesTrendAdorner CreateFromTrendLine(
            IOfficeShape trendLine,
            INotificationManager notificationManager,
            ChartSeriesLineOptions options)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(trendLine, nameof(trendLine)));
            PuContract.RequiresNotNull(PuContract.CheckParam(notificationManager, nameof(notificationManager)));

            string seriesName;
            // The line prefix is tested before the label prefix, and the series name is whatever
            // follows the prefix, so renaming the shape breaks the lookup.
            if (trendLine.Name.StartsWith("trendArrowLine"))
            {
                seriesName = trendLine.Name.Substring("trendArrowLine".Length);
            }
            else if (trendLine.Name.StartsWith("trendArrowLabel"))
            {
                seriesName = trendLine.Name.Substring("trendArrowLabel".Length);
            }
            else
            {
                return new ChartSeriesTrendAdorner(null, notificationManager, UndoService.NoUndo, options);
            }

            // A shape outside any chart has no series to bind to, so the series-less adorner is
            // returned.
            if (!ExcelChartHelper.TryGetChartAncestor(trendLine, out var officeChart))
            {
                return new ChartSeriesTrendAdorner(null, notificationManager, UndoService.NoUndo, options);
            }

            // The first series whose name matches exactly, case included, wins; duplicate series
            // names resolve to the earliest one.
            foreach (IOfficeSeries series in officeChart.SeriesCollection)
            {
                if (series.Name.Equals(seriesName))
                {
                    return new ChartSeriesTrendAdorner(series, notificationManager, UndoService.NoUndo, options);
                }
            }

            return new ChartSeriesTrendAdorner(null, notificationManager, UndoService.NoUndo, options);
        }
    }
}
