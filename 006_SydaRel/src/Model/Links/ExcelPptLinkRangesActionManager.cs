/*
 * Updates the range-type Excel links of a presentation. The constructor keeps only the Range
 * actions and builds one AsposeRangeLinkUpdater, giving it number separators read from Excel. The
 * inherited UpdateLinks loop calls PrepareUpdateExcelPptLinkers, which hands the range actions and
 * the caller's source list to the updater. Each updater result then passes through
 * CheckUpdatePreparation to get a preparation type, and the base class turns that type into a
 * final result. Select and UpdateSingleLinkFromKnownSource use the same updater and the same
 * mapping, but for a single link.
 */
using ZaltaVan.Model.Dialog;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Links;
using SydaRel.Model.Links.Cells;
using SydaRel.Model.UserSettings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Office;
using PuTranslations.Properties;

namespace SydaRel.Model.Links
{
    internal class ExcelPptLinkRangesActionManager : ExcelPptLinksActionManager
    {
        /// <summary>
        /// The caller's list instance is stored and handed to the updater on every call. Whoever
        /// else holds that list sees the same contents.
        /// </summary>
        private readonly List<string> _selectedSources;
        private readonly LinksFromCellsUpdater _updater;

        public ExcelPptLinkRangesActionManager(
            List<IExcelPptLinkerAction> excelPptLinkerActions,
            IExcelPptLinkerFilter linkerFilter,
            IPuDialogService puDialogService,
            INotificationManager notificationManager,
            IUserSettingsManagerPpt userSettingsPpt,
            List<string> selectedSources) : base(excelPptLinkerActions)
        {
            _selectedSources = selectedSources;
            // The inherited ExcelPptLinkerActions still holds every action passed in. Only this
            // filtered list is updated and counted here. For example, 5 actions of which 2 are
            // Range links give a list of 2.
            ExcelPptLinkerRangeActions = ExcelPptLinkerActions.Where(a => a.ExcelPptLinker.Type == ExcelPptLinkType.Range).ToList();
            // Separators are read once, during construction, so building this manager may start or
            // attach to Excel.
            _updater = new AsposeRangeLinkUpdater(linkerFilter, puDialogService, notificationManager, userSettingsPpt, GetExcelNumberSeparators());
        }

        public List<IExcelPptLinkerAction> ExcelPptLinkerRangeActions { get; }

        /// <summary>
        /// Reuses the running Excel if there is one, otherwise creates an instance. If Excel uses
        /// system separators, it returns the system flag with empty strings. Otherwise it returns
        /// Excel's own decimal and thousands separators. Any exception is logged and gives the same
        /// result as the system-separator case.
        /// </summary>
        private static ExcelNumberSeparators GetExcelNumberSeparators()
        {
            IApplicationExcel excelApplication = null;
            var excelWasInvisible = false;

            try
            {
                excelApplication = OfficeApplicationHandlerFactory.GetActiveExcelApplication();

                if (excelApplication == null)
                {
                    excelApplication = OfficeApplicationHandlerFactory.CreateApplicationExcel(false, true, true);
                    // This flag records that the instance was created here, so the finally block
                    // quits it instead of only disposing the wrapper of a user's Excel. If
                    // creation throws, the flag stays false and excelApplication stays null, so
                    // the null-conditional calls do nothing.
                    excelWasInvisible = true;
                }

                if (excelApplication.UseSystemSeparators)
                {
                    return new ExcelNumberSeparators(true, "", "");
                }

                return new ExcelNumberSeparators(false, excelApplication.DecimalSeparator, excelApplication.ThousandsSeparator);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return new ExcelNumberSeparators(true, "", "");
            }
            finally
            {
                if (excelWasInvisible)
                {
                    excelApplication?.Quit();
                }
                else
                {
                    excelApplication?.Dispose();
                }
            }
        }

        /// <summary>
        /// Passes only the range actions to the base loop. With no range actions the base returns
        /// an empty list without calling the updater.
        /// </summary>
        public List<ExcelPptLinkResult> UpdateLinks(CancellationToken cancellationToken)
        {
            return UpdateLinks(ExcelPptLinkerRangeActions, cancellationToken);
        }

        protected override void SetFeatureUsage(int occurrences = 1)
        {
            FeatureUsageHelper.Update("PPT.LINK.RANGE.UPDATE", occurrences);
        }

        /// <summary>
        /// The index is the 1-based counter from the base loop. The total is the number of range
        /// actions, not of all actions.
        /// </summary>
        protected override string GetUpdateMessage(int index)
        {
            return string.Format(Translations.UPDATING_RANGE_LINKS_COLON_X_Y, index, ExcelPptLinkerRangeActions.Count);
        }

        /// <summary>
        /// Looks up the link's source through the updater. A protected sheet gets its own failure
        /// type, and every other failure becomes SelectFailed. The result carries the action
        /// returned by the updater.
        /// </summary>
        public override ExcelPptLinkResult Select(IExcelPptLinkerAction excelPptLinkerAction)
        {
            var updateRangeLinkerResult = _updater.FindSource(excelPptLinkerAction);

            if (updateRangeLinkerResult.IsSuccess())
            {
                return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectSuccess, updateRangeLinkerResult.ExcelPptLinkerAction);
            }

            if (updateRangeLinkerResult.IsProtectedSheet)
            {
                return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectFailedProtectedSheet, updateRangeLinkerResult.ExcelPptLinkerAction);
            }

            return new ExcelPptLinkResult(ExcelPptLinkResultType.SelectFailed, updateRangeLinkerResult.ExcelPptLinkerAction);
        }

        /// <summary>
        /// The updater prepares the whole batch at once. Each of its results is mapped one-to-one
        /// to a preparation result.
        /// </summary>
        protected override List<ExcelPptLinkPrepareUpdateResult> PrepareUpdateExcelPptLinkers(List<IExcelPptLinkerAction> excelPptLinkerActions, CancellationToken cancellationToken)
        {
            return _updater.UpdateLinks(excelPptLinkerActions, _selectedSources, cancellationToken).Select(CheckUpdatePreparation).ToList();
        }

        /// <summary>
        /// The checks run in order and the first match wins. Success is accepted at once. Four
        /// specific failure statuses map to their own preparation types. Any other status falls
        /// through to the file check below.
        /// </summary>
        private static ExcelPptLinkPrepareUpdateResult CheckUpdatePreparation(UpdateRangeLinkerResult updateRangeLinkerResult)
        {
            if (updateRangeLinkerResult.Status == UpdateRangeLinkerResultType.Success)
            {
                return new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccess, updateRangeLinkerResult.ExcelPptLinkerAction);
            }

            if (updateRangeLinkerResult.Status == UpdateRangeLinkerResultType.FailedToOpenExcelWithCellAddress || updateRangeLinkerResult.Status == UpdateRangeLinkerResultType.FailedPreview)
            {
                return new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.FailedExcelPreviewNotCreated, updateRangeLinkerResult.ExcelPptLinkerAction);
            }

            if (updateRangeLinkerResult.Status == UpdateRangeLinkerResultType.FailedToOpenProtectedSheet)
            {
                return new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.PreUpdateFailedProtectedSheet, updateRangeLinkerResult.ExcelPptLinkerAction);
            }

            if (updateRangeLinkerResult.Status == UpdateRangeLinkerResultType.FailedToOpenWorkbookReadOnly)
            {
                return new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.FailedExcelWorkbookReadOnly, updateRangeLinkerResult.ExcelPptLinkerAction);
            }

            if (updateRangeLinkerResult.Status == UpdateRangeLinkerResultType.FailedToGetData)
            {
                return new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.FailedExcelGetData, updateRangeLinkerResult.ExcelPptLinkerAction);
            }

            // Reached only for statuses not handled above. A link whose local file exists, or any
            // web link, is still treated as prepared successfully. Anything else is a plain
            // PreUpdateFailed.
            if (System.IO.File.Exists(updateRangeLinkerResult.ExcelPptLinkerAction.ExcelPptLinker.FilePath) || updateRangeLinkerResult.ExcelPptLinkerAction.ExcelPptLinker.IsWeb)
            {
                return new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.PreUpdateSuccess, updateRangeLinkerResult.ExcelPptLinkerAction);
            }

            LogHelper.Warning("Linked file does not exist and is not opened");
            return new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.PreUpdateFailed, updateRangeLinkerResult.ExcelPptLinkerAction);
        }

        /// <summary>
        /// Requires at least one range action, because index 0 is read directly; an empty list
        /// throws. This path has no progress messages, no cancellation and no feature-usage count,
        /// unlike UpdateLinks.
        /// </summary>
        public ExcelPptLinkResult UpdateSingleLinkFromKnownSource()
        {
            var updateRangeLinkerResult = _updater.UpdateSingleLinkFromKnownWorkbook(ExcelPptLinkerRangeActions[0]);
            var checkResult = CheckUpdatePreparation(updateRangeLinkerResult);
            return UpdateSingleLink(checkResult);
        }

    }


}
