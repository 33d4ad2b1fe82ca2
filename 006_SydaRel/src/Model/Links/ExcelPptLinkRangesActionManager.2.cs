/*
 * Brings PowerPoint shapes linked to Excel ranges up to date. The constructor keeps only range
 * links, and UpdateLinks hands them to the inherited UpdateLinks overload. The prepare override
 * makes one batch workbook call with its flag set to true and turns each returned status into a
 * pre-update outcome. Select makes the single-link call with the flag set to false and maps the
 * result to success or failure. The feature usage key and progress text are range specific.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PowerPointImageExtraction.Model.Extensions;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Links;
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
    internal class ExcelPptLinkRangesActionManager : ExcelPptLinksActionManager
    {
        public ExcelPptLinkRangesActionManager(List<IExcelPptLinkerAction> excelPptLinkerActions) : base(excelPptLinkerActions)
        {
            // Filters the inherited action list down to range links; this subset is what
            // UpdateLinks processes and what the progress total counts.
            ExcelPptLinkerRangeActions = ExcelPptLinkerActions.Where(a => a.ExcelPptLinker.IsRange).ToList();
        }

        public List<ExcelPptLinkResult> UpdateLinks()
        {
            return UpdateLinks(ExcelPptLinkerRangeActions);
        }

        protected override void SetFeatureUsage(int occurrences = 1)
        {
            FeatureUsageManager.Update("PPT.LINK.RANGE.UPDATE", occurrences);
        }

        protected override string GetUpdateMessage(int index)
        {
            // The second placeholder is the total number of range links, and the first is the
            // running index passed in.
            return string.Format(Translations.UPDATING_RANGE_LINKS_COLON_X_Y, index, ExcelPptLinkerRangeActions.Count);
        }

        public override ExcelPptLinkResult Select(IExcelPptLinkerAction excelPptLinkerAction)
        {
            var updateRangeLinkerResult = PuWorkbookManager.TryUpdateExcelPptRangeLinker(excelPptLinkerAction, false);

            if (updateRangeLinkerResult.Status == UpdateRangeLinkerResultType.UpdateSuccess)
            {
                // Both outcomes carry the action held by the workbook result, not the argument.
                return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectSuccess, updateRangeLinkerResult.ExcelPptLinkerAction);
            }

            return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectFailed, updateRangeLinkerResult.ExcelPptLinkerAction);
        }


        protected override List<ExcelPptLinkPrepareUpdateResult> PrepareUpdateExcelPptLinkers(
            List<IExcelPptLinkerAction> excelPptLinkerActions)
        {
            var excelPptLinkPrepareResults = new List<ExcelPptLinkPrepareUpdateResult>();

            // One result is added below for each returned entry, keeping the returned order.
            var updateRangeLinkerResults =
                PuWorkbookManager.TryUpdateExcelPptRangeLinkers(excelPptLinkerActions.ToList(), true);

            foreach (var updateRangeLinkerResult in updateRangeLinkerResults)
            {
                if (updateRangeLinkerResult.Status == UpdateRangeLinkerResultType.UpdateSuccess)
                {
                    excelPptLinkPrepareResults.Add(new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccess, updateRangeLinkerResult.ExcelPptLinkerAction));
                    continue;
                }

                // A missing Excel preview gets its own failure type, so it stays distinct from a
                // plain prepare failure.
                if (updateRangeLinkerResult.Status == UpdateRangeLinkerResultType.ExcelPreviewNotCreated)
                {
                    excelPptLinkPrepareResults.Add(new ExcelPptLinkPrepareUpdateResult(
                        ExcelPptLinkPrepareUpdateResultType.FailedExcelPreviewNotCreated,
                        updateRangeLinkerResult.ExcelPptLinkerAction));
                    continue;
                }


                // Any other status is judged by the link's source alone: a path that exists on
                // disk, or a web link that needs no local file, counts as prepared; otherwise the
                // link fails.
                if (File.Exists(updateRangeLinkerResult.ExcelPptLinkerAction.ExcelPptLinker.FilePath))
                {
                    excelPptLinkPrepareResults.Add(new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccess, updateRangeLinkerResult.ExcelPptLinkerAction));
                }
                else if (updateRangeLinkerResult.ExcelPptLinkerAction.ExcelPptLinker.IsWeb)
                {
                    excelPptLinkPrepareResults.Add(new ExcelPptLinkPrepareUpdateResult(
                        ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccess,
                        updateRangeLinkerResult.ExcelPptLinkerAction));
                }
                else
                {
                    LogHelper.Trace("Linked file does not exist and is not opened");
                    excelPptLinkPrepareResults.Add(new ExcelPptLinkPrepareUpdateResult(
                        ExcelPptLinkPrepareUpdateResultType.PreUpdateFailed,
                        updateRangeLinkerResult.ExcelPptLinkerAction));
                }
            }

            return excelPptLinkPrepareResults;
        }
    }
}
