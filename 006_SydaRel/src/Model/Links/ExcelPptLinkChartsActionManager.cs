/*
 * Handles Excel-to-PowerPoint links of chart type. The constructor keeps only the chart actions,
 * Select tries a single link, and UpdateLinks runs the base class update over the chart actions.
 * The base calls back into PrepareUpdateExcelPptLinkers, GetUpdateMessage and SetFeatureUsage.
 * PrepareUpdateExcelPptLinkers gets one result per link from PuWorkbookManager in a single batch.
 * It turns each status into a prepare result, and in the fallback case it updates the PowerPoint
 * chart directly with an updater chosen by chart kind.
 */
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Links;
using SydaRel.Model.COM;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Ppt;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Office.Interop.Excel;
using PuTranslations.Properties;
using Chart = Microsoft.Office.Interop.Excel.Chart;

namespace SydaRel.Model.Links
{
    internal class ExcelPptLinkChartsActionManager : ExcelPptLinksActionManager
    {
        private readonly IExcelPptLinkerFilter _linkerFilter;
        private readonly IPresentationHelper _presentationHelper;
        private readonly List<string> _selectedSources;

        public ExcelPptLinkChartsActionManager(List<IExcelPptLinkerAction> excelPptLinkerActions,
            IExcelPptLinkerFilter linkerFilter, List<string> selectedSources,
            IPresentationHelper presentationHelper)
            : base(excelPptLinkerActions)
        {
            _linkerFilter = linkerFilter;
            _selectedSources = selectedSources;
            _presentationHelper = presentationHelper;
            // Only links whose type is Chart are kept; UpdateLinks and the progress total both use
            // this list, not the full list passed to the base.
            ExcelPptLinkerChartActions = excelPptLinkerActions
                .Where(a => a.ExcelPptLinker.Type == ExcelPptLinkType.Chart)
                .ToList();
        }

        public List<IExcelPptLinkerAction> ExcelPptLinkerChartActions { get; }

        /// <summary>
        /// Runs with CancellationToken.None, so a single select cannot be cancelled. The action is
        /// cast with "as", so an action that does not implement IExcelPptLinkerNativeLink is passed
        /// on as null.
        /// </summary>
        public override ExcelPptLinkResult Select(IExcelPptLinkerAction excelPptLinkerAction)
        {
            UpdateChartLinkerResult updateChartLinkerResult =
                PuWorkbookManager.TryUpdateExcelPptChartLinker(
                    excelPptLinkerAction as IExcelPptLinkerNativeLink,
                    _linkerFilter, CancellationToken.None);
            // Success and ReadOnly both count as a successful select, and Failed means a protected
            // sheet. Every other status, such as NativeLinkUpdate, ChartSheet or Cancelled, falls
            // to SelectFailed.
            switch (updateChartLinkerResult.Status)
            {
                case UpdateChartLinkerResultType.Success:
                case UpdateChartLinkerResultType.ReadOnly:
                    return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectSuccess, excelPptLinkerAction);
                case UpdateChartLinkerResultType.Failed:
                    return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectFailedProtectedSheet,
                        excelPptLinkerAction);
                default:
                    return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectFailed, excelPptLinkerAction);
            }
        }

        public List<ExcelPptLinkResult> UpdateLinks(CancellationToken cancellationToken)
        {
            // Hands the chart-only list to the base class overload, which drives the prepare step
            // below.
            return UpdateLinks(ExcelPptLinkerChartActions, cancellationToken);
        }

        protected override void SetFeatureUsage(int occurrences = 1)
        {
            // The occurrences count defaults to one.
            FeatureUsageHelper.Update("PPT.LINK.CHART.UPDATE", occurrences);
        }

        protected override string GetUpdateMessage(int index)
        {
            // With index 3 and ten chart actions, the translated text is formatted with 3 and 10.
            return string.Format(Translations.UPDATING_CHART_LINKS_COLON_X_Y, index,
                ExcelPptLinkerChartActions.Count);
        }

        protected override List<ExcelPptLinkPrepareUpdateResult> PrepareUpdateExcelPptLinkers(
            List<IExcelPptLinkerAction> excelPptLinkerActions, CancellationToken cancellationToken)
        {
            var excelPptLinkPrepareUpdateResults = new List<ExcelPptLinkPrepareUpdateResult>();
            // The batch result is turned into a list before the loop, so all PuWorkbookManager
            // work happens before any status is mapped.
            List<UpdateChartLinkerResult> updateChartLinkerResults =
                PuWorkbookManager.TryUpdateExcelPptChartLinkers(
                    excelPptLinkerActions.Select(a => a as IExcelPptLinkerNativeLink).ToList(),
                    _linkerFilter, _selectedSources, cancellationToken).ToList();
            foreach (UpdateChartLinkerResult updateChartLinkerResult in updateChartLinkerResults)
            {
                // Checked per result: results after cancellation get no entry, so the returned
                // list can be shorter than the input.
                if (cancellationToken.IsCancellationRequested)
                    break;

                // For a native link update the only check here is that the linked file exists on
                // disk; no chart data is touched.
                if (updateChartLinkerResult.Status == UpdateChartLinkerResultType.NativeLinkUpdate)
                {
                    if (File.Exists(updateChartLinkerResult.ExcelPptLinkerNativeLink.ExcelPptLinker.FilePath))
                    {
                        excelPptLinkPrepareUpdateResults.Add(new ExcelPptLinkPrepareUpdateResult(
                            ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccess,
                            updateChartLinkerResult.ExcelPptLinkerNativeLink));
                    }
                    else
                    {
                        LogHelper.Debug("Linked file does not exist");
                        excelPptLinkPrepareUpdateResults.Add(new ExcelPptLinkPrepareUpdateResult(
                            ExcelPptLinkPrepareUpdateResultType.PreUpdateFailed,
                            updateChartLinkerResult.ExcelPptLinkerNativeLink));
                    }
                }
                else if (updateChartLinkerResult.Status == UpdateChartLinkerResultType.Failed)
                {
                    LogHelper.Debug("Linked file contains protected data");
                    excelPptLinkPrepareUpdateResults.Add(new ExcelPptLinkPrepareUpdateResult(
                        ExcelPptLinkPrepareUpdateResultType.PreUpdateFailedProtectedSheet,
                        updateChartLinkerResult.ExcelPptLinkerNativeLink));
                }
                else if (updateChartLinkerResult.Status == UpdateChartLinkerResultType.ChartSheet)
                {
                    if (File.Exists(updateChartLinkerResult.ExcelPptLinkerNativeLink.ExcelPptLinker.FilePath))
                    {
                        excelPptLinkPrepareUpdateResults.Add(new ExcelPptLinkPrepareUpdateResult(
                            ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccessChartSheetDetected,
                            updateChartLinkerResult.ExcelPptLinkerNativeLink));
                    }
                    else
                    {
                        LogHelper.Debug("Linked file does not exist - chart sheet is detected");
                        excelPptLinkPrepareUpdateResults.Add(new ExcelPptLinkPrepareUpdateResult(
                            ExcelPptLinkPrepareUpdateResultType.PreUpdateFailedChartSheetDetected,
                            updateChartLinkerResult.ExcelPptLinkerNativeLink));
                    }
                }
                else if (updateChartLinkerResult.Status == UpdateChartLinkerResultType.ReadOnly)
                {
                    LogHelper.Trace("Linked file is in readonly mode");
                    excelPptLinkPrepareUpdateResults.Add(new ExcelPptLinkPrepareUpdateResult(
                        ExcelPptLinkPrepareUpdateResultType.FailedExcelWorkbookReadOnly,
                        updateChartLinkerResult.ExcelPptLinkerNativeLink));
                }
                else if (updateChartLinkerResult.Status == UpdateChartLinkerResultType.Cancelled)
                {
                    LogHelper.Debug("Link selection cancelled");
                    excelPptLinkPrepareUpdateResults.Add(new ExcelPptLinkPrepareUpdateResult(
                        ExcelPptLinkPrepareUpdateResultType.PreUpdateCancelled,
                        updateChartLinkerResult.ExcelPptLinkerNativeLink));
                }
                else if (!updateChartLinkerResult.ExcelPptLinkerNativeLink.ExcelPptLinker.IsWeb &&
                         !File.Exists(updateChartLinkerResult.ExcelPptLinkerNativeLink.ExcelPptLinker
                             .FilePath))
                {
                    LogHelper.Debug("Excel file is not saved. Cannot update the chart");
                    excelPptLinkPrepareUpdateResults.Add(new ExcelPptLinkPrepareUpdateResult(
                        ExcelPptLinkPrepareUpdateResultType.PreUpdateFailedWorkbookNotSaved,
                        updateChartLinkerResult.ExcelPptLinkerNativeLink));
                }
                else
                {
                    // The fallback copies the Excel series into the PowerPoint chart. A result is
                    // added only when Update returns true, so a false return leaves that link with
                    // no entry.
                    PptChart chartToUpdate = updateChartLinkerResult.ExcelPptLinkerNativeLink.Shape.Chart;
                    if (CreateChartUpdater(updateChartLinkerResult.SeriesCollection.Chart).Update(chartToUpdate,
                        updateChartLinkerResult))
                        excelPptLinkPrepareUpdateResults.Add(new ExcelPptLinkPrepareUpdateResult(
                            ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccess,
                            updateChartLinkerResult.ExcelPptLinkerNativeLink));
                }
            }

            return excelPptLinkPrepareUpdateResults;
        }

        /// <summary>
        /// The checks run in order and the first match wins, so a chart matching several tests gets
        /// the earlier updater. Anything unmatched gets the classic updater. Only the
        /// extended-chart updater receives the presentation helper.
        /// </summary>
        private IExcelPptLinkChartUpdater CreateChartUpdater(Chart chart)
        {
            if (chart.IsLayoutChart())
                return new ExcelPptLinkPivotChartUpdater();

            if (chart.IsTreeMapChart())
                return new ExcelPptLinkTreemapChartUpdater();

            if (chart.IsExtendedChart())
                return new ExcelPptLinkExtendedChartUpdater(_presentationHelper);

            if (chart.IsMapChart())
                return new ExcelPptLinkMapChartUpdater();

            return new ExcelPptLinkClassicChartUpdater();
        }
    }
}
