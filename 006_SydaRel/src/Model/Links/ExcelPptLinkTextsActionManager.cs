/*
 * Updates PowerPoint text linked to Excel cells. Unlike the chart and range managers, UpdateLinks
 * does not go through the inherited UpdateLinks overload but runs its own loop. That loop fetches
 * all cell values in one workbook call and reports progress for each link. It writes each value
 * into the shape's linked text range through SlideManager and records feature usage for the
 * successes. The prepare override therefore returns an empty list, and Select repeats the
 * single-link workbook call with its flag set to false.
 */
using System.Collections.Generic;
using System.Linq;
using PowerPointImageExtraction.Model.Extensions;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using PuCommon.Model;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.UserSettings;
using PuCommon.Properties;

namespace SydaRel.Model.Links
{
    internal class ExcelPptLinkTextsActionManager : ExcelPptLinksActionManager
    {
        public ExcelPptLinkTextsActionManager(List<IExcelPptLinkerAction> excelPptLinkerActions) : base(excelPptLinkerActions)
        {
            // Only text links are kept; the size of this subset is both the progress total and the
            // emptiness check in UpdateTextLinks.
            ExcelPptLinkerTextActions = ExcelPptLinkerActions.Where(a => a.ExcelPptLinker.IsText).ToList();
        }

        protected override string GetUpdateMessage(int index)
        {
            return string.Format(Translations.UPDATING_TEXT_LINKS_COLON_X_Y, index, ExcelPptLinkerTextActions.Count);
        }

        public List<ExcelPptLinkResult> UpdateLinks()
        {
            return UpdateTextLinks();
        }
        List<ExcelPptLinkResult> UpdateTextLinks()
        {
            // An empty subset returns at once, so no workbook call is made and no feature usage is
            // recorded.
            if (ExcelPptLinkerTextActions.Count == 0)
            {
                return new List<ExcelPptLinkResult>();
            }
            var result = new List<ExcelPptLinkResult>();

            var updateTextLinkerResults = PuWorkbookManager.TryUpdateExcelPptTextLinkers(ExcelPptLinkerTextActions, true);

            int index = 0;
            // The index is raised before the message is built, so progress counts from 1: the
            // first of four links reports 1 and 4.
            foreach (var updateTextLinkerResult in updateTextLinkerResults)
            {
                index++;


                ProgressManager.Update(GetUpdateMessage(index));

                // Workbook statuses are checked first, so a link whose value could not be read
                // never reaches the shape.
                if (updateTextLinkerResult.Status == UpdateRangeLinkerResultType.ExcelPreviewNotCreated)
                {
                    result.Add(new ExcelPptLinkResult(ExcelPptLinkResultType.FailedExcelPreviewNotCreated, updateTextLinkerResult.ExcelPptLinkerAction));
                    continue;
                }


                if (updateTextLinkerResult.Status == UpdateRangeLinkerResultType.UpdateFailed)
                {
                    result.Add(new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateFailed, updateTextLinkerResult.ExcelPptLinkerAction));
                    continue;
                }

                var textRange = updateTextLinkerResult.ExcelPptLinkerAction.Shape.GetPuTextLinkTextRange(
                    updateTextLinkerResult.ExcelPptLinkerAction.ExcelPptLinker);

                // A shape whose linked text range cannot be found fails without any write.
                if (textRange == null)
                {
                    result.Add(new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateFailed, updateTextLinkerResult.ExcelPptLinkerAction));
                    continue;
                }

                // A non-empty SourceFullNameWorkaround overwrites SourceFullName before the linker
                // is handed to the write below.
                if (!string.IsNullOrEmpty(updateTextLinkerResult.ExcelPptLinkerAction.ExcelPptLinker
                    .SourceFullNameWorkaround))
                {
                    updateTextLinkerResult.ExcelPptLinkerAction.ExcelPptLinker.SourceFullName=
                        updateTextLinkerResult.ExcelPptLinkerAction.ExcelPptLinker.SourceFullNameWorkaround;
                }

                // When the write returns false, a failed result is added, so the returned list
                // holds one result per link.
                if (SlideManager.Instance.DoUpdateTextLink(textRange, updateTextLinkerResult.CellValue,
                    updateTextLinkerResult.ExcelFilePath, updateTextLinkerResult.Address,
                    updateTextLinkerResult.ExcelPptLinkerAction.ExcelPptLinker))
                {
                    result.Add(new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateSuccess, updateTextLinkerResult.ExcelPptLinkerAction));
                    continue;
                }

                result.Add(new ExcelPptLinkResult(ExcelPptLinkResultType.UpdateFailed, updateTextLinkerResult.ExcelPptLinkerAction));
            }

            // Only successes are counted: with five links and three written, occurrences is 3, and
            // it can be 0 when every link fails.
            SetFeatureUsage(result.Count(e => e.IsSuccess()));
            return result;
        }

        public override ExcelPptLinkResult Select(IExcelPptLinkerAction excelPptLinkerAction)
        {
            // Any status other than UpdateSuccess, including preview and update failures, maps to
            // SelectFailed.
            var result = PuWorkbookManager.TryUpdateExcelPptTextLinker(excelPptLinkerAction, false);
            if (result.Status == UpdateRangeLinkerResultType.UpdateSuccess)
            {
                return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectSuccess, excelPptLinkerAction);
            }

            return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectFailed, excelPptLinkerAction);
        }

        protected override List<ExcelPptLinkPrepareUpdateResult> PrepareUpdateExcelPptLinkers(List<IExcelPptLinkerAction> excelPptLinkerActions)
        {
            // Text links use no prepare step, because the work happens in UpdateTextLinks.
            return new List<ExcelPptLinkPrepareUpdateResult>();
        }

        protected override void SetFeatureUsage(int occurrences = 1)
        {
            FeatureUsageManager.Update("PPT.LINK.TEXT.UPDATE", occurrences);
        }
    }
}
