/*
 * Decides, for each link action, which of several workbooks supplies its range data, and reports
 * per-workbook cleanup lists and name counts. An action matched by one workbook takes that
 * workbook. When several match, a workbook already in the selected sources wins; otherwise the
 * filter chooses or asks the user. The chosen workbook is then written back to each linker as its
 * open workbook, which TextLinkUpdater later makes the linker's source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Dialog;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Links;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Links.Cells;

internal class WorkbooksDataFilter
{
    private readonly IEnumerable<WorkbookData> _workbooksData;

    public WorkbooksDataFilter(IEnumerable<WorkbookData> workbooksData)
    {
        _workbooksData = workbooksData;
    }

    public Dictionary<IExcelPptLinkerAction, ExcelRangeLinkData> GetExcelLinksData(IEnumerable<IExcelPptLinkerAction> linkerActions,
        IExcelPptLinkerFilter filter, List<string> selectedSources)
    {
        var dataPerLinkerAction = new Dictionary<IExcelPptLinkerAction, ExcelRangeLinkData>();

        foreach (var linkerAction in linkerActions)
        {
            // A workbook is a candidate only when it has a non-empty address for the action;
            // GetAddress picks the pivot or plain address.
            var linkDatas = _workbooksData.Where(d => !string.IsNullOrEmpty(d.GetAddress(linkerAction)))
                .Select(w => CreateExcelLinkData(w, linkerAction)).ToArray();

            // With no candidate the action is left out of the result and so is not updated.
            if (linkDatas.Length == 0)
                continue;

            if (linkDatas.Length == 1)
            {
                dataPerLinkerAction.Add(linkerAction, linkDatas[0]);
                continue;
            }

            //Check if link to the ranges exists in our selection list:
            if (selectedSources.Count > 0)
            {
                // The first candidate whose workbook is already in the caller's selectedSources
                // list is taken without consulting the filter.
                var existsFromSelectedSources = linkDatas.FirstOrDefault(p => selectedSources.Contains(p.OpenedWorkbookFullName));
                if (existsFromSelectedSources != null)
                {
                    dataPerLinkerAction.Add(linkerAction, existsFromSelectedSources);
                    continue;
                }
            }

            var filteredResult = filter.TryFilterRangesLinkers(linkerAction, linkDatas, out var excelLinkData);
            // A user cancel skips only this action; the remaining actions are still resolved.
            if (filteredResult == ExcelPptLinkerFilterResult.UserCanceled)
                continue;

            // The auto-selected workbook is added to selectedSources, so later actions it matches
            // pick it at the check above without going back to the filter.
            if (filteredResult == ExcelPptLinkerFilterResult.AutoSelect)
                selectedSources.Add(excelLinkData.OpenedWorkbookFullName);

            dataPerLinkerAction.Add(linkerAction, excelLinkData);
        }

        // Done after the loop, so only actions with a chosen workbook are changed.
        AttachWorkbookToLinkerAction(dataPerLinkerAction);

        return dataPerLinkerAction;
    }

    private static void AttachWorkbookToLinkerAction(Dictionary<IExcelPptLinkerAction, ExcelRangeLinkData> linksData)
    {
        foreach (var kvp in linksData)
        {
            kvp.Key.ExcelPptLinker.OpenWorkbookFullName = kvp.Value.OpenedWorkbookFullName;
        }
    }

    private static ExcelRangeLinkData CreateExcelLinkData(WorkbookData workbookData,
        IExcelPptLinkerAction linkerAction) =>
        new(workbookData.OpenedWorkbookFullName, workbookData.OpenWorkbookName,
            workbookData.CopyFullName, workbookData.GetWorksheetName(linkerAction),
            workbookData.GetAddress(linkerAction), workbookData.GetText(linkerAction));

    public Dictionary<string, List<ExcelName>> GetRangeNamesToDelete()
    {
        var result = new Dictionary<string, List<ExcelName>>();
        foreach (var workbookData in _workbooksData)
        {
            // Keyed by full path; if two workbooks share a path, the later one's list replaces the
            // earlier one's.
            result[workbookData.OpenedWorkbookFullName] = workbookData.GetRangeNamesToDelete();
        }

        return result;
    }

    public Dictionary<string, int> GetAllNamesCount()
    {
        var result = new Dictionary<string, int>();
        foreach (var workbookData in _workbooksData)
        {
            result[workbookData.OpenedWorkbookFullName] = workbookData.TotalVisibleNamesInWorkbook;
        }

        return result;
    }
}
