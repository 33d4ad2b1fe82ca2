/*
 * Base class for the per-type link managers. A subclass prepares all its links in one call to
 * PrepareUpdateExcelPptLinkers. UpdateLinks then walks the preparation results, turning each into
 * a final result through UpdateSingleLink, reporting progress and recording feature usage from the
 * success count. When a link actually updates, DoUpdateLink writes the serialized linker back to
 * the shape's tag, so the tag holds the last successfully applied state.
 */
using ZaltaVan.Model.Links;
using PuCommon.Model.Logging;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using PuCommon.Model.Serialization;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace SydaRel.Model.Links
{
    internal abstract class ExcelPptLinksActionManager
    {
        public abstract ExcelPptLinkResult Select(IExcelPptLinkerAction excelPptLinkerAction);

        /// <summary>
        /// Settable and holds every action given to the constructor. Subclasses derive their own
        /// filtered lists from it.
        /// </summary>
        public List<IExcelPptLinkerAction> ExcelPptLinkerActions { get; set; }

        /// <summary>
        /// Must return one preparation result per link that should be updated. UpdateLinks
        /// processes them in the returned order.
        /// </summary>
        protected abstract List<ExcelPptLinkPrepareUpdateResult> PrepareUpdateExcelPptLinkers(List<IExcelPptLinkerAction> excelPptLinkerActions, CancellationToken cancellationToken);

        protected abstract void SetFeatureUsage(int occurrences = 1);

        /// <summary>
        /// Receives the 1-based position of the link being processed.
        /// </summary>
        protected abstract string GetUpdateMessage(int index);

        protected ExcelPptLinksActionManager(List<IExcelPptLinkerAction> excelPptLinkerActions)
        {
            ExcelPptLinkerActions = excelPptLinkerActions;
        }

        /// <summary>
        /// Returns false when Update reports no change or throws; the exception is logged, not
        /// rethrown. The shape tag is overwritten only after a successful update. A null argument
        /// also ends up as false, because the resulting exception is caught.
        /// </summary>
        protected bool DoUpdateLink(IChartOrRangeExcelPptLinkerAction chartOrRangeExcelPptLinkerAction)
        {
            try
            {
                var hasUpdated = chartOrRangeExcelPptLinkerAction.Update();

                if (!hasUpdated) return false;

                LogHelper.Trace("Update performed");
                chartOrRangeExcelPptLinkerAction.Shape.Tags.Add("ZALTAVAN_POWER_POINT_EXCEL_LINK_TAG_NAME", chartOrRangeExcelPptLinkerAction.ExcelPptLinker.Serialize());

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// An empty input returns an empty list without calling PrepareUpdateExcelPptLinkers.
        /// Preparation runs for the whole batch before the loop, so cancellation is checked only
        /// between the per-link updates. After a cancel the result list can be shorter than the
        /// preparation list.
        /// </summary>
        protected List<ExcelPptLinkResult> UpdateLinks(List<IExcelPptLinkerAction> excelPptLinkerActions, CancellationToken cancellationToken)
        {
            if (excelPptLinkerActions.Count == 0)
            {
                return new List<ExcelPptLinkResult>();
            }

            var result = new List<ExcelPptLinkResult>();
            var excelPptLinkPrepareUpdateResults = PrepareUpdateExcelPptLinkers(excelPptLinkerActions, cancellationToken);
            var count = 0;

            foreach (var preparationResult in excelPptLinkPrepareUpdateResults)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }

                // The counter is incremented first so progress messages start at 1.
                count++;
                ProgressManager.Update(GetUpdateMessage(count));

                result.Add( UpdateSingleLink(preparationResult));
            }

            // Records the number of successful results, which may be 0. For example, 3 successes
            // out of 5 results records 3.
            SetFeatureUsage(result.Count(e => e.IsSuccess()));

            return result;
        }

        /// <summary>
        /// A failed preparation is translated to its matching result type with no update attempt,
        /// and an unmapped type throws. A successful preparation triggers the actual update through
        /// DoUpdateLink.
        /// </summary>
        protected ExcelPptLinkResult UpdateSingleLink(ExcelPptLinkPrepareUpdateResult preparationResult)
        {
            if (!preparationResult.IsSuccess())
            {
                switch (preparationResult.Type)
                {
                    case ExcelPptLinkPrepareUpdateResultType.FailedExcelWorkbookReadOnly:
                        return new ExcelPptLinkResult(ExcelPptLinkResultType.FailedExcelWorkbookReadOnly, preparationResult.ExcelPptLinkerAction);
                    case ExcelPptLinkPrepareUpdateResultType.FailedExcelPreviewNotCreated:
                        return new ExcelPptLinkResult(ExcelPptLinkResultType.FailedExcelPreviewNotCreated, preparationResult.ExcelPptLinkerAction);
                    case ExcelPptLinkPrepareUpdateResultType.PreUpdateFailed:
                        return new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateFailed, preparationResult.ExcelPptLinkerAction);
                    case ExcelPptLinkPrepareUpdateResultType.UpdateFailedDueToInvalidExcelData:
                        return new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateFailedDueToInvalidExcelData, preparationResult.ExcelPptLinkerAction);
                    case ExcelPptLinkPrepareUpdateResultType.PreUpdateCancelled:
                        return new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateCancelled, preparationResult.ExcelPptLinkerAction);
                    case ExcelPptLinkPrepareUpdateResultType.PreUpdateFailedChartSheetDetected:
                        return new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateFailedChartSheetDetected, preparationResult.ExcelPptLinkerAction);
                    case ExcelPptLinkPrepareUpdateResultType.PreUpdateFailedProtectedSheet:
                        return new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateFailedProtectedSheet, preparationResult.ExcelPptLinkerAction);
                    case ExcelPptLinkPrepareUpdateResultType.FailedExcelGetData:
                        return new ExcelPptLinkResult(ExcelPptLinkResultType.FailedExcelGetData, preparationResult.ExcelPptLinkerAction);
                    case ExcelPptLinkPrepareUpdateResultType.PreUpdateFailedWorkbookNotSaved:
                        return new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateFailedExcelWorkbookNotSaved, preparationResult.ExcelPptLinkerAction);
                    default: throw new InvalidEnumArgumentException();
                }
            }

            var hasUpdated = DoUpdateLink(preparationResult.ExcelPptLinkerAction as IChartOrRangeExcelPptLinkerAction);

            if (!hasUpdated)
            {
                // On failure the reported linker is deserialized from the shape's tag, which
                // DoUpdateLink did not overwrite, instead of being taken from the action's
                // in-memory linker.
                var excelPptLinker = preparationResult.ExcelPptLinkerAction.Shape.Tags["ZALTAVAN_POWER_POINT_EXCEL_LINK_TAG_NAME"].Deserialize<ExcelPptLinker>();

                return new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateFailed, excelPptLinker,
                    preparationResult.ExcelPptLinkerAction.SlideIndex, preparationResult.ExcelPptLinkerAction.SlideNumber,
                    preparationResult.ExcelPptLinkerAction.ShapeName);
            }

            // PreUpdateSuccess becomes UpdateSuccess. Any other successful preparation type is
            // reported as UpdateSuccessChartSheetDetected.
            return new ExcelPptLinkResult(preparationResult.Type == ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccess ? ExcelPptLinkResultType.UpdateSuccess : ExcelPptLinkResultType.UpdateSuccessChartSheetDetected, preparationResult.ExcelPptLinkerAction);
        }
    }
}
