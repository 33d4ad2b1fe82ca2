/*
 * Matches linker actions to defined names in the open Excel workbooks, reads each matched range
 * and passes that data to a subclass, which performs the update. Each entry point gets the open
 * workbooks and copies each one. It reads the defined names from the copy and picks one name per
 * action, asking the filter when several names share an id. It then reads the range behind that
 * name. The names that the workbook data marks for deletion are then removed, either through COM
 * or, for workbooks with many names, by editing the file on disk and reopening it, so later steps
 * use the returned workbook list. Results are collected in one dictionary keyed by action, and any
 * action still missing a result ends as NAMED_RANGE_NOT_FOUND.
 */
using ZaltaVan.Model.Dialog;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.OpenXml;
using ZaltaVan.Model.OpenXml.Excel;
using SydaRel.Model.OpenXml;
using SydaRel.Model.UserSettings;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Office;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;

namespace SydaRel.Model.Links.Cells
{
    internal abstract class LinksFromCellsUpdater
    {
        /// <summary>
        /// Compared with the total count of names in a workbook, not the count to delete: 30 names
        /// are still deleted through COM, while 31 switch to editing the closed file.
        /// </summary>
        private const int DELETE_NAMES_USING_COM_THRESHOLD = 30;

        private readonly IExcelPptLinkerFilter _filter;
        private readonly INotificationManager _notificationManager;
        private readonly IPuDialogService _puDialogService;
        private readonly IUserSettingsManagerPpt _userSettingsPpt;
        /// <summary>
        /// Receives range data only for actions that were matched, plus the shared results
        /// dictionary that may already hold INVALID_ADDRESS entries; actions the override leaves
        /// without a result are later marked as not found.
        /// </summary>
        protected abstract void UpdateLinks(
            Dictionary<IExcelPptLinkerAction, ExcelRangeLinkData> excelDataPerLinkAction,
            Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results,
            CancellationToken cancellationToken);

        protected LinksFromCellsUpdater(
            IExcelPptLinkerFilter filter,
            IPuDialogService puDialogService,
            INotificationManager notificationManager,
            IUserSettingsManagerPpt userSettingsPpt)
        {
            _filter = filter;
            _puDialogService = puDialogService;
            _notificationManager = notificationManager;
            _userSettingsPpt = userSettingsPpt;
        }

        /// <summary>
        /// Does not update anything: it locates the source sheet and rewrites the linker's
        /// SourceFullName, returning PROTECTED_SHEET or UP_TO_DATE with the workbook and sheet
        /// names.
        /// </summary>
        public UpdateRangeLinkerResult FindSource(IExcelPptLinkerAction linkerAction)
        {
            if (!TryFindWorksheetSource(linkerAction, out string workbookFullName, out string worksheetName, out bool isWorksheetProtected))
                return new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.NAMED_RANGE_NOT_FOUND);

            // With workbook "C:\a.xlsx", sheet "Data" and id "L1", SourceFullName becomes
            // "C:\a.xlsx!Data!L1"; it is written even when the sheet is protected.
            string excelLinkName = ("!" + worksheetName) + "!" + linkerAction.ExcelPptLinker.Id;

            linkerAction.ExcelPptLinker.SourceFullName = workbookFullName + excelLinkName;

            if (isWorksheetProtected) return new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.PROTECTED_SHEET,
                workbookFullName: workbookFullName, worksheetName: worksheetName, isWorksheetProtected: true);

            return new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.UP_TO_DATE,
                workbookFullName: workbookFullName, worksheetName: worksheetName);
        }

        private bool TryFindWorksheetSource(
            IExcelPptLinkerAction linkerAction,
            out string workbookFullName,
            out string worksheetName,
            out bool isWorksheetProtected)
        {
            // When the workbooks cannot be listed, the application may still have been obtained,
            // so it is disposed if present.
            if (!PuWorkbookManager.TryGetAllOpenedWorkbooks(out IList<IWorkbookExcel> openedWorkbooks, out IApplicationExcel activeApplication))
            {
                workbookFullName = null;
                worksheetName = null;
                isWorksheetProtected = false;
                activeApplication?.Dispose();
                return false;
            }

            bool found = false;

            string sheetName = linkerAction.ExcelPptLinker.WorksheetName;
            // Falls back to the sheet part of the stored source name when the linker has no sheet
            // name of its own.
            if (string.IsNullOrEmpty(sheetName))
                sheetName = ExcelPptLinkHelper.TryGetSheetNameFromLinkSourceFullName(linkerAction.ExcelPptLinker.SourceFullName);

            if (!PuWorkbookManager.TryGetWorksheet(linkerAction.ExcelPptLinker.FilePath, sheetName, openedWorkbooks, out IWorkbookExcel foundWorkbook, out var worksheet))
            {
                // The direct lookup by file path and sheet failed, so every open workbook is
                // scanned for names carrying this linker's id.
                found = TryGetWorksheetFromUnknownSource(openedWorkbooks, linkerAction, out workbookFullName, out worksheetName, out isWorksheetProtected,
                    out Dictionary<string, List<ExcelName>> rangeNamesToDeletePerWorkbook, out Dictionary<string, int> totalNamesCountPerWorkbook);
                // Cleaning may close and reopen workbooks, so the list is replaced and the new
                // instances are the ones released below.
                openedWorkbooks = CleanWorkbooksNames(openedWorkbooks, rangeNamesToDeletePerWorkbook, totalNamesCountPerWorkbook, CancellationToken.None);
            }
            else
            {
                found = true;
                workbookFullName = foundWorkbook.FullName;
                worksheetName = worksheet.Name;
                isWorksheetProtected = worksheet.ProtectContents;
            }

            PuWorkbookManager.ReleaseWorkbooks(openedWorkbooks);
            activeApplication.Dispose();

            return found;
        }

        private bool TryGetWorksheetFromUnknownSource(
            IList<IWorkbookExcel> workbookExcels,
            IExcelPptLinkerAction linkerAction,
            out string workbookFullName,
            out string worksheetName,
            out bool isWorksheetProtected,
            out Dictionary<string, List<ExcelName>> rangeNamesToDeletePerWorkbook,
            out Dictionary<string, int> totalNamesCountPerWorkbook)
        {
            // Runs the full name search for this one action, with no selected sources and no
            // cancellation, and uses a throwaway results dictionary.
            Dictionary<IExcelPptLinkerAction, ExcelRangeLinkData> excelData = 
                GetExcelData(workbookExcels, new[] { linkerAction }, new Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult>(), CancellationToken.None,
                      new List<string>(), out rangeNamesToDeletePerWorkbook, out totalNamesCountPerWorkbook);
            if (excelData.Count == 0)
            {
                workbookFullName = null;
                worksheetName = null;
                isWorksheetProtected = false;
            }
            // With no data for the action, the dictionary lookup below throws and the catch logs
            // the exception and returns false.
            try
            {
                IWorkbookExcel workbook = workbookExcels.First(w => w.FullName == excelData[linkerAction].OpenedWorkbookFullName);
                Microsoft.Office.Interop.Excel.Worksheet worksheet = workbook.Worksheets[excelData[linkerAction].WorksheetName];
                workbookFullName = workbook.FullName;
                worksheetName = worksheet.Name;
                isWorksheetProtected = worksheet.ProtectContents;
                // Storing the sheet name lets the next search for this linker try the direct
                // path-and-sheet lookup first.
                linkerAction.ExcelPptLinker.WorksheetName = worksheetName;
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                workbookFullName = null;
                worksheetName = null;
                isWorksheetProtected = false;
                return false;
            }
        }

        public IEnumerable<UpdateRangeLinkerResult> UpdateLinks(
            IEnumerable<IExcelPptLinkerAction> linkerActions, 
            List<string> selectedSources,
            CancellationToken cancellationToken)
        {
            // If no workbooks are available, every action is reported as NAMED_RANGE_NOT_FOUND
            // without touching Excel.
            if (!PuWorkbookManager.TryGetAllOpenedWorkbooks(out IList<IWorkbookExcel> openedWorkbooks, out IApplicationExcel activeApplication))
            {
                var linkNotFoundResults = new Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult>();
                AddLinksNotFoundResults(linkNotFoundResults, linkerActions);
                activeApplication?.Dispose();
                return linkNotFoundResults.Values;
            }

            Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results = new Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult>();
        
            // The actions are enumerated several times below, so they are materialized once.
            var array = linkerActions as IExcelPptLinkerAction[] ?? linkerActions.ToArray();
            using (ScreenFreezer.FreezeScreen(activeApplication))
            {
                var excelData = GetExcelData(openedWorkbooks, array, results, cancellationToken, selectedSources, 
                    out Dictionary<string, List<ExcelName>> rangeNamesToDeletePerWorkbook, out Dictionary<string, int> totalNamesCountPerWorkbook);
                // Ranges are read from copies, so names are cleaned in the open workbooks only
                // after the subclass has used the data, and the copies are deleted last.
                UpdateLinks(excelData, results, cancellationToken);
                openedWorkbooks = CleanWorkbooksNames(openedWorkbooks, rangeNamesToDeletePerWorkbook, totalNamesCountPerWorkbook, cancellationToken);
                FileHelper.DeleteTechnicalFiles(excelData.Values.Select(data => data.CopyFullName));
            }

            // Done after the screen freeze ends, and it fills only actions that no earlier step
            // gave a result.
            AddLinksNotFoundResults(results, array);
            PuWorkbookManager.ReleaseWorkbooks(openedWorkbooks);
            activeApplication.Dispose();

            return results.Values;
        }

        /// <summary>
        /// Looks up the workbook by file name only, and skips name cleaning even though names to
        /// delete are computed.
        /// </summary>
        public UpdateRangeLinkerResult UpdateSingleLinkFromKnownWorkbook(IExcelPptLinkerAction linkerAction)
        {
            if(!PuWorkbookManager.TryGetOpenedWorkbookFromName(linkerAction.ExcelPptLinker.FileName, out IApplicationExcel activeApplication, out IWorkbookExcel workbook))
            {
                activeApplication?.Dispose();
                return new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.NAMED_RANGE_NOT_FOUND);
            }

            Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results = new Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult>();

            using (ScreenFreezer.FreezeScreen(activeApplication))
            {
                var excelData = GetExcelData(new[] { workbook }, new[] { linkerAction }, results, CancellationToken.None, 
                    new List<string>(), out Dictionary<string, List<ExcelName>> rangeNamesToDeletePerWorkbook, out Dictionary<string, int> totalNamesCountPerWorkbook);
                UpdateLinks(excelData, results, CancellationToken.None);
                FileHelper.DeleteTechnicalFiles(excelData.Values.Select(data => data.CopyFullName));
            }

            workbook.Dispose();
            activeApplication.Dispose();

            AddLinksNotFoundResults(results, new[] { linkerAction });

            // A result always exists here. With no data, the subclass adds none, so a not-found
            // result is added above.
            return results[linkerAction];
        }

        /// <summary>
        /// Returns a new list rather than editing the input: workbooks cleaned through the file are
        /// closed and reopened, so callers must release the returned instances instead of the old
        /// ones.
        /// </summary>
        private List<IWorkbookExcel> CleanWorkbooksNames(
            IList<IWorkbookExcel> workbooks, 
            Dictionary<string, List<ExcelName>> rangeNamesToDeletePerWorkbook, 
            Dictionary<string, int> totalNamesCountPerWorkbook, 
            CancellationToken cancellationToken)
        {
            List<IWorkbookExcel> result = new List<IWorkbookExcel>();

            foreach (var workbook in workbooks)
            {
                // A workbook with nothing to delete is passed through unchanged.
                if (!rangeNamesToDeletePerWorkbook.TryGetValue(workbook.FullName, out List<ExcelName> rangeNamesToDelete) || rangeNamesToDelete.Count == 0)
                {
                    result.Add(workbook);
                    continue;
                }

                bool useCom = true;
                if (totalNamesCountPerWorkbook[workbook.FullName] > DELETE_NAMES_USING_COM_THRESHOLD)
                {
                    // A local path such as "C:\x.xlsx" yields the file scheme; any other scheme
                    // cannot be edited on disk, so the workbook is left as is.
                    if (new Uri(workbook.FullName).Scheme != Uri.UriSchemeFile)
                    {
                        LogHelper.Debug($"Cannot clean workbook '{workbook.FullName}' because it is not a local file.");
                        result.Add(workbook);
                        continue;
                    }

                    useCom = false;
                    // The user can cancel the close-and-reopen step, in which case the names stay
                    // and the workbook is kept.
                    if (_puDialogService.MessageBox(
                        string.Format(Translations.MESSAGE_BOX_TEXT_POWER_USER_NEEDS_TO_REOPEN_THE_SOURCE_WORKBOOK_X_FOR_YOUR_EXCEL_POWERPOINT_LINKS_TO_CLEAN_A_LARGE_NUMBER_OF_OUTDATED_NAMED_RANGES_THAT_ARE_SLOWING_DOWN_UPDATES_IF_YOU_NEED_TO_UNDO_SOME_CHANGES_IN_THE_WORKBOOK_BEFORE_WE_SAVE_IT_CLICK_CANCEL_NOW, workbook.Name),
                        Translations.MESSAGE_BOX_TITLE_POWER_USER_NEEDS_TO_REOPEN_THE_SOURCE_WORKBOOK_X_FOR_YOUR_EXCEL_POWERPOINT_LINKS_TO_CLEAN_A_LARGE_NUMBER_OF_OUTDATED_NAMED_RANGES_THAT_ARE_SLOWING_DOWN_UPDATES_IF_YOU_NEED_TO_UNDO_SOME_CHANGES_IN_THE_WORKBOOK_BEFORE_WE_SAVE_IT_CLICK_CANCEL_NOW,
                        MessageBoxButton.OKCancel, MessageBoxImage.Information) == MessageBoxResult.Cancel)
                    {
                        result.Add(workbook);
                        continue;
                    }
                }

                ProgressManager.Update(Translations.CLEANING_WORKBOOK_DEFINED_NAMES);

                if (useCom)
                {
                    // Small workbooks are cleaned in place through COM, and the same instance
                    // stays in the list.
                    PuWorkbookManager.DeleteDefinedNames(rangeNamesToDelete, workbook, new ExcelNameComparison(), cancellationToken);
                    result.Add(workbook);
                    continue;
                }

                string workbookPath = workbook.FullName;
                // Read before closing, because the instance is disposed next and the file must be
                // closed before it is edited.
                bool useOpenXmlForDeletion = workbook.SupportsOpenXml;
                workbook.Close(true);
                workbook.Dispose();
                // The user setting forces the alternative deletion path even when the workbook
                // supports Open XML.
                if (useOpenXmlForDeletion && !_userSettingsPpt.SlowWorkbookRangeNamesDeletion)
                {
                    PuOpenXmlExcelWriter workbookWriter = new PuOpenXmlExcelWriter();
                    OpenXmlExcelDeleteDefinedNameAction updateAction = new OpenXmlExcelDeleteDefinedNameAction(
                        rangeNamesToDelete, cancellationToken, _notificationManager);
                    workbookWriter.UpdateExcelPackage(workbookPath, updateAction, _notificationManager);
                }
                else
                {
                    AsposeExcelNamesLookup.DeleteDefinedNames(rangeNamesToDelete, workbookPath, cancellationToken);
                }

                // The reopened workbook takes the old one's place in the returned list.
                var resultWorkbook = OfficeApplicationHandlerFactory.GetActiveExcelApplication().OpenWorkbook(workbookPath, false);
                result.Add(resultWorkbook);
            }

            return result;
        }

        /// <summary>
        /// Collects data for every workbook, then lets the workbook data filter produce the names
        /// to delete, the total name counts and the per-action link data; the last two outputs are
        /// keyed by workbook FullName, as CleanWorkbooksNames looks them up.
        /// </summary>
        private Dictionary<IExcelPptLinkerAction, ExcelRangeLinkData> GetExcelData(
            IEnumerable<IWorkbookExcel> workbooks,
            IExcelPptLinkerAction[] linkerActions,
            Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results,
            CancellationToken cancellationToken,
            List<string> selectedSources,
            out Dictionary<string, List<ExcelName>> rangeNamesToDeletePerWorkbook,
            out Dictionary<string, int> totalNamesCountPerWorkbook)
        {
            var workbooksData = new WorkbooksDataFilter(GetWorkbooksData(workbooks, linkerActions, results, cancellationToken));
            rangeNamesToDeletePerWorkbook = workbooksData.GetRangeNamesToDelete();
            totalNamesCountPerWorkbook = workbooksData.GetAllNamesCount();
            return workbooksData.GetExcelLinksData(linkerActions, _filter, selectedSources);
        }

        /// <summary>
        /// Processes each workbook in turn: it copies the workbook, reads the names from the copy
        /// through the link-name filter (which also reports the count of all names) and extracts
        /// range data for the matched actions.
        /// </summary>
        private List<WorkbookData> GetWorkbooksData(
            IEnumerable<IWorkbookExcel> workbooks,
            IEnumerable<IExcelPptLinkerAction> linkerActions,
            Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results,
            CancellationToken cancellationToken)
        {
            PowerUserLinkExcelNameFilter excelNameFilter = new PowerUserLinkExcelNameFilter();
            var excelPptLinkerActions = linkerActions as IExcelPptLinkerAction[] ?? linkerActions.ToArray();
            var workbookInformationResults = new List<WorkbookData>();

            foreach (var workbook in workbooks)
            {
                // Ranges and names are read from this copy, and its path is kept so the copy can
                // be reopened or deleted later.
                string tempCopyFullName = PuWorkbookManager.CopyWorkbook(workbook, false);

                AsposeRangeReader asposeRangeReader = new AsposeRangeReader(tempCopyFullName, new ExcelNameComparison());
                var workbookNames = asposeRangeReader.GetExcelNames(excelNameFilter, cancellationToken, out int allNamesCount);
                var rangeAndTextData = ExtractRangeAndTextData(workbook, asposeRangeReader, excelPptLinkerActions, workbookNames, results, cancellationToken);

                workbookInformationResults.Add(new WorkbookData(workbook.FullName, workbook.Name, tempCopyFullName, workbookNames, rangeAndTextData, allNamesCount));
            }

            return workbookInformationResults;
        }

        /// <summary>
        /// Never overwrites an existing result, so an INVALID_ADDRESS or subclass result survives,
        /// and repeated actions are harmless.
        /// </summary>
        protected void AddLinksNotFoundResults(Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results, IEnumerable<IExcelPptLinkerAction> linkerActions)
        {
            foreach (var linkerAction in linkerActions)
            {
                if(!results.ContainsKey(linkerAction))
                    results[linkerAction] = new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.NAMED_RANGE_NOT_FOUND);
            }
        }

        /// <summary>
        /// Stops on cancellation or when the filter asks to stop, returning what was matched so far
        /// with shouldContinue set to false.
        /// </summary>
        private Dictionary<IExcelPptLinkerAction, ExcelName> GetNamesByLinkerAction(
            IWorkbookExcel clientWorkbook,
            IEnumerable<IExcelPptLinkerAction> excelPptLinkerActions, 
            Dictionary<string, List<ExcelName>> workbookNames,
            CancellationToken cancellationToken,
            out bool shouldContinue)
        {
            var result = new Dictionary<IExcelPptLinkerAction, ExcelName>();
            shouldContinue = true;
            foreach (var linkerAction in excelPptLinkerActions)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    shouldContinue = false;
                    return result;
                }

                if (SelectExcelName(clientWorkbook, workbookNames, linkerAction, out ExcelName selectedName, out shouldContinue))
                {
                    result[linkerAction] = selectedName;
                }

                if(!shouldContinue)
                    break;
            }
            return result;
        }

        /// <summary>
        /// Actions with no matching name get no entry here and are later marked as not found;
        /// actions with a name but no readable range are marked INVALID_ADDRESS directly in the
        /// shared results.
        /// </summary>
        private Dictionary<IExcelPptLinkerAction, RangeInformation> ExtractRangeAndTextData(
            IWorkbookExcel clientWorkbook,
            AsposeRangeReader asposeRangeReader, 
            IEnumerable<IExcelPptLinkerAction> excelPptLinkerActions, 
            Dictionary<string, List<ExcelName>> workbookNames,
            Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results,
            CancellationToken cancellationToken)
        {
            Dictionary<IExcelPptLinkerAction, RangeInformation> result = new Dictionary<IExcelPptLinkerAction, RangeInformation>();
            clientWorkbook.Activate();

            // The method call runs before the loop starts, so shouldContinue already holds its
            // final value on the first iteration.
            foreach (var entry in GetNamesByLinkerAction(clientWorkbook, excelPptLinkerActions, workbookNames, cancellationToken, out bool shouldContinue))
            {
                if (cancellationToken.IsCancellationRequested || !shouldContinue)
                    return new Dictionary<IExcelPptLinkerAction, RangeInformation>();

                var linkerAction = entry.Key;
                try
                {
                    var rangeInformation = asposeRangeReader.GetRangeInformation(entry.Value);
                    if (rangeInformation != null)
                    {
                        result[linkerAction] = rangeInformation;
                    }
                    else
                    {
                        LogHelper.Warning($"Range not found for Excel-PPT linker with id '{linkerAction.ExcelPptLinker.Id}'");
                        // Recording the result here keeps the action from being reported as
                        // NAMED_RANGE_NOT_FOUND later.
                        results[linkerAction] = new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.INVALID_ADDRESS, workbookFullName: clientWorkbook.FullName);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                    results[linkerAction] = new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.INVALID_ADDRESS, workbookFullName: clientWorkbook.FullName);
                }
            }
            return result;
        }

        /// <summary>
        /// Names are grouped by linker id: no candidates returns false, a single one is taken
        /// without asking the filter, and several are left to the filter, which may also ask to
        /// stop the whole search.
        /// </summary>
        private bool SelectExcelName(
            IWorkbookExcel clientWorkbook, 
            Dictionary<string, List<ExcelName>> workbookNames,
            IExcelPptLinkerAction linkerAction, 
            out ExcelName selectedName, 
            out bool shouldContinue)
        {
            selectedName = null;
            // Set before any exit, so a missing name or an exception from the filter returns false
            // but still lets the search go on.
            shouldContinue = true;

            if (!workbookNames.TryGetValue(linkerAction.ExcelPptLinker.Id, out var excelNamesById) || excelNamesById.Count == 0)
            {
                return false;
            }

            if (excelNamesById.Count == 1)
            {
                selectedName = excelNamesById[0];
                return true;
            }

            try
            {
                return _filter.TryFilterExcelNames(clientWorkbook, linkerAction, excelNamesById, out selectedName, out shouldContinue);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }
        /// <summary>
        /// Caches opened copies by copy path, so an application is returned only when the copy is
        /// opened here; on a cache hit it is null.
        /// </summary>
        protected bool TryOpenWorkbookCopy(Dictionary<string, IWorkbookExcel> workbooksDictionary, ExcelRangeLinkData rangeData, out IWorkbookExcel workbook,
            out IApplicationExcel excelApplication)
        {
            if (workbooksDictionary.TryGetValue(rangeData.CopyFullName, out workbook))
            {
                excelApplication = null;
                return true;
            }

            workbook = PuWorkbookManager.OpenWorkbook(rangeData.CopyFullName, true, out excelApplication);
            // On failure the cache is left unchanged, so a later call tries to open the same copy
            // again.
            if (workbook == null)
            {
                LogHelper.Error("Cannot open the copy of the workbook '" + rangeData.OpenedWorkbookFullName + "' (at '"+ rangeData.CopyFullName+"').");
                return false;
            }

            workbooksDictionary[rangeData.CopyFullName] = workbook;
            return true;
        }
    }
}
