/*
 * Brings PowerPoint charts linked to Excel up to date. The constructor keeps only chart links, and
 * UpdateLinks hands that subset to the inherited UpdateLinks overload. The prepare override makes
 * one batch workbook call and turns every returned result into a pre-update outcome. Along the way
 * it rewrites the PowerPoint series when the chart qualifies. Select reruns the single-link
 * workbook update and maps its status to select success or failure. Both paths treat each action
 * as IExcelPptLinkerNativeLink, and the feature usage key and progress text are chart specific.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.PowerPoint;
using PowerPointImageExtraction.Model.Extensions;
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using PuCommon.Model;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.UserSettings;
using PuCommon.Properties;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Links
{
    internal class ExcelPptLinkChartsActionManager : ExcelPptLinksActionManager
    {
        public ExcelPptLinkChartsActionManager(List<IExcelPptLinkerAction> excelPptLinkerActions) : base(excelPptLinkerActions)
        {
            // Filters the incoming list, not the inherited ExcelPptLinkerActions property, down to
            // links whose linker is a chart; this subset drives both UpdateLinks and the progress
            // total.
            ExcelPptLinkerChartActions = excelPptLinkerActions.Where(a => a.ExcelPptLinker.IsChart).ToList();
        }

        public override ExcelPptLinkResult Select(IExcelPptLinkerAction excelPptLinkerAction)
        {

            // The `as` cast yields null for an action that does not implement
            // IExcelPptLinkerNativeLink, and that null is passed on as is.
            var result = PuWorkbookManager.TryUpdateExcelPptChartLinker(excelPptLinkerAction as IExcelPptLinkerNativeLink);
            if (result.Status == UpdateChartLinkerResultType.UpdateSuccess)
            {
                return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectSuccess, excelPptLinkerAction);
            }

            // Every status other than UpdateSuccess, including OpenFileFailed, ends as
            // SelectFailed.
            return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectFailed, excelPptLinkerAction);
        }

        public List<ExcelPptLinkResult> UpdateLinks()
        {
            return UpdateLinks(ExcelPptLinkerChartActions);
        }



        protected override void SetFeatureUsage(int occurrences = 1)
        {
            FeatureUsageManager.Update("PPT.LINK.CHART.UPDATE", occurrences);
        }

        protected override string GetUpdateMessage(int index)
        {
            // Index is the running position and the total is the size of the chart subset, so the
            // third of ten chart links fills in 3 and 10.
            return string.Format(Translations.UPDATING_CHART_LINKS_COLON_X_Y, index, ExcelPptLinkerChartActions.Count);
        }

        protected override List<ExcelPptLinkPrepareUpdateResult> PrepareUpdateExcelPptLinkers(List<IExcelPptLinkerAction> excelPptLinkerActions)
        {
            var excelPptLinkPrepareResults = new List<ExcelPptLinkPrepareUpdateResult>();
            // One batch call covers all chart links; the loop below adds exactly one prepare
            // result per returned entry, in the order returned.
            var updateChartLinkerResults = PuWorkbookManager.TryUpdateExcelPptChartLinkers(excelPptLinkerActions.Select(a => a as IExcelPptLinkerNativeLink).ToList());

            foreach (var updateChartLinkerResult in updateChartLinkerResults)
            {
                // When the workbook could not be opened, the outcome depends only on whether the
                // linked path exists on disk, and no series data is read.
                if (updateChartLinkerResult.Status == UpdateChartLinkerResultType.OpenFileFailed)
                {
                    if (File.Exists(updateChartLinkerResult.ExcelPptLinkerNativeLink.ExcelPptLinker.FilePath))
                    {
                        excelPptLinkPrepareResults.Add(new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccess, updateChartLinkerResult.ExcelPptLinkerNativeLink));
                    }
                    else
                    {

                        LogHelper.Trace("Linked file does not exist");
                        excelPptLinkPrepareResults.Add(new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.PreUpdateFailed, updateChartLinkerResult.ExcelPptLinkerNativeLink));
                    }

                    continue;
                }

                // Charts without a category axis, and charts that cannot carry data labels, count
                // as prepared without their series being touched.
                if (!updateChartLinkerResult.SeriesCollection.Chart.HasAbscissaAxis())
                {
                    excelPptLinkPrepareResults.Add(new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccess, updateChartLinkerResult.ExcelPptLinkerNativeLink));
                    continue;
                }

                if (!updateChartLinkerResult.SeriesCollection.Chart.CanHaveDataLabels())
                {
                    excelPptLinkPrepareResults.Add(new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccess, updateChartLinkerResult.ExcelPptLinkerNativeLink));
                    continue;
                }

                bool shouldContinue = false;

                // One Excel series without X values fails the whole link as invalid Excel data;
                // the flag carries the break out to the outer loop, so no series is rewritten.
                foreach (PuSeries puSeries in updateChartLinkerResult.SeriesCollection.SeriesList)
                {
                    if (!puSeries.Series.HasXValues())
                    {
                        shouldContinue = true;
                        excelPptLinkPrepareResults.Add(new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.UpdateFailedDueToInvalidExcelData, updateChartLinkerResult.ExcelPptLinkerNativeLink));
                        break;
                    }
                }
                if (shouldContinue)
                {
                    continue;
                }


                // PowerPoint series collections are 1-based, so the loops below read SeriesList at
                // i - 1.
                int numberOfSeriesInPpt = updateChartLinkerResult.ExcelPptLinkerNativeLink.Shape.Chart.SeriesCollection().Count;
                if (ConstantsPpt.Instance.UserSettingsManager.ShouldAdjustDataSource)
                {
                    LogHelper.Trace("Auto detect when data source changes");
                    LogHelper.Trace($"{numberOfSeriesInPpt} series in PPT, {updateChartLinkerResult.SeriesCollection.SeriesList.Count} in Excel");
                    // When the Excel list is empty, nothing is changed, yet the link still counts
                    // as prepared.
                    if (updateChartLinkerResult.SeriesCollection.SeriesList.Count > 0)
                    {
                        if (numberOfSeriesInPpt != updateChartLinkerResult.SeriesCollection.SeriesList.Count)
                        {
                            // On a count mismatch every PowerPoint series is deleted, last to
                            // first so the remaining indexes stay valid, then one new series is
                            // added per Excel series: with 3 in PowerPoint and 2 in Excel it
                            // deletes series 3, 2 and 1 and then adds 2.
                            for (int i = numberOfSeriesInPpt; i >= 1; i--)
                            {
                                Series series = updateChartLinkerResult.ExcelPptLinkerNativeLink.Shape.Chart.SeriesCollection(i);
                                series.Delete();
                            }

                            for (int i = 1; i <= updateChartLinkerResult.SeriesCollection.SeriesList.Count; i++)
                            {
                                var puSeries = updateChartLinkerResult.SeriesCollection.SeriesList[i - 1];
                                Series newSeries = updateChartLinkerResult.ExcelPptLinkerNativeLink.Shape.Chart.SeriesCollection().NewSeries();
                                newSeries.Update(puSeries);
                            }
                        }
                        else
                        {
                            for (int i = 1; i <= numberOfSeriesInPpt; i++)
                            {
                                var puSeries = updateChartLinkerResult.SeriesCollection.SeriesList[i - 1];
                                // Equal counts update the existing series in place, addressed by
                                // the Excel series' Index rather than by the loop counter.
                                Series series = updateChartLinkerResult.ExcelPptLinkerNativeLink.Shape.Chart.SeriesCollection(puSeries.Index);
                                series.Update(puSeries);
                            }
                        }
                    }
                }
                else
                {
                    LogHelper.Trace($"Lock data source to preserve format: {numberOfSeriesInPpt} series in PPT, {updateChartLinkerResult.SeriesCollection.SeriesList.Count} in Excel");
                    // With the data source locked, only the references of matching series are
                    // rewritten, and only when the counts agree; with 4 series in PowerPoint and 5
                    // in Excel nothing changes, yet the link is still reported as prepared.
                    if (updateChartLinkerResult.SeriesCollection.SeriesList.Count == numberOfSeriesInPpt)
                    {
                        for (int i = 1; i <= numberOfSeriesInPpt; i++)
                        {
                            var puSeries = updateChartLinkerResult.SeriesCollection.SeriesList[i - 1];
                            Series series = updateChartLinkerResult.ExcelPptLinkerNativeLink.Shape.Chart.SeriesCollection(puSeries.Index);
                            series.UpdateReference(puSeries);
                        }
                    }
                }

                excelPptLinkPrepareResults.Add(new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccess, updateChartLinkerResult.ExcelPptLinkerNativeLink));
            }
            return excelPptLinkPrepareResults;
        }
    }
}
