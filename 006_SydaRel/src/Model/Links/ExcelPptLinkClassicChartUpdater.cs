/*
 * Copies Excel series ranges into a PowerPoint chart's series collection: it reuses series at the
 * same index, adds new ones where PowerPoint has fewer and deletes any extras. It always reports
 * success.
 */
using ZaltaVan.Model.Links;
using SydaRel.Model.COM;
using SydaRel.Model.COM.Extensions;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using System.Collections.Generic;
using exPpt = Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;

namespace SydaRel.Model.Links
{
    internal class ExcelPptLinkClassicChartUpdater : IExcelPptLinkChartUpdater
    {
        public bool Update(PptChart chartToUpdate, UpdateChartLinkerResult updateChartLinkerResult)
        {
            exPpt.SeriesCollection seriesCollections = (exPpt.SeriesCollection) chartToUpdate.SeriesCollection();
            var numberOfSeriesInPpt = seriesCollections.Count;
            LogHelper.Trace(
                $"{numberOfSeriesInPpt} series in PPT, {updateChartLinkerResult.SeriesCollection.SeriesList.Count} in Excel");
            // With no Excel series, the chart is left untouched, extra PowerPoint series included.
            if (updateChartLinkerResult.SeriesCollection.SeriesList.Count <= 0)
                return true;

            // For a chart with no series, the series pass runs, then the native link's Update,
            // then the same pass again over the same collection.
            if (numberOfSeriesInPpt == 0)
            {
                UpdateSeries(chartToUpdate, updateChartLinkerResult.SeriesCollection.SeriesList, seriesCollections);
                updateChartLinkerResult.ExcelPptLinkerNativeLink.Update();
                UpdateSeries(chartToUpdate, updateChartLinkerResult.SeriesCollection.SeriesList, seriesCollections);
            }
            else
            {
                UpdateSeries(chartToUpdate, updateChartLinkerResult.SeriesCollection.SeriesList, seriesCollections);
            }

            return true;
        }

        private void UpdateSeries(PptChart chartToUpdate, List<PuSeries> excelSeries,
            exPpt.SeriesCollection chartSeriesCollection)
        {
            // The count is read once, so every index is compared with the count from before this
            // pass. With 2 PowerPoint series and Excel indices 1 to 4, series 1 and 2 are reused
            // and 3 and 4 are created with NewSeries.
            var numberOfSeriesInPpt = chartSeriesCollection.Count;
            foreach (PuSeries puSeries in excelSeries)
            {
                exPpt.Series powerPointSeries;
                if (puSeries.Index > numberOfSeriesInPpt)
                {
                    powerPointSeries = chartSeriesCollection.NewSeries();
                    chartToUpdate.Refresh();
                }
                else
                {
                    // The COM Item lookup is 1-based, so Excel series indices are taken as
                    // PowerPoint positions starting at 1.
                    powerPointSeries = chartSeriesCollection.Item(puSeries.Index);
                }

                powerPointSeries.UpdateFullRange(puSeries);
            }

            // Deletion runs from the highest index down, so the indices still to be deleted stay
            // valid. With 5 PowerPoint series and 3 Excel series, series 5 and then 4 are deleted,
            // with a refresh after each.
            if (numberOfSeriesInPpt > excelSeries.Count)
                for (var index = numberOfSeriesInPpt; index > excelSeries.Count; index--)
                {
                    chartSeriesCollection.Item(index).Delete();
                    chartToUpdate.Refresh();
                }
        }
    }
}
