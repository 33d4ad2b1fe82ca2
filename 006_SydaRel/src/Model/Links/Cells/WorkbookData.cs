/*
 * Holds what was gathered from one opened Excel workbook: its paths, its defined names grouped by
 * name, and the range information found for each link action. A lookup for an action with no entry
 * falls back to RangeInformation.Empty and so returns empty strings. GetRangeNamesToDelete works
 * out which defined names in the workbook are to be removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Extensions;
using ProgressManager = ZaltaVan.Model.ProgressManager;

namespace SydaRel.Model.Links.Cells;

internal class WorkbookData
{
    private readonly Dictionary<IExcelPptLinkerAction, RangeInformation> _rangesInformation;

    public WorkbookData(string openedWorkbookFullName, string workbookName, string copyFullName,
        Dictionary<string, List<ExcelName>> rangesNames, Dictionary<IExcelPptLinkerAction, RangeInformation>? rangesInformation, 
        int totalNamesInWorkbook)
    {
        // A null map becomes empty, so every lookup falls back to RangeInformation.Empty instead
        // of failing.
        _rangesInformation = rangesInformation ?? new Dictionary<IExcelPptLinkerAction, RangeInformation>();

        OpenedWorkbookFullName = openedWorkbookFullName;
        OpenWorkbookName = workbookName;
        CopyFullName = copyFullName;
        RangesNames = rangesNames;
        TotalVisibleNamesInWorkbook = totalNamesInWorkbook;
    }

    public string OpenedWorkbookFullName { get; }
    public string OpenWorkbookName { get; }
    public string CopyFullName { get; }

    public Dictionary<string, List<ExcelName>> RangesNames { get; }
    public int TotalVisibleNamesInWorkbook { get; }
    public string GetWorksheetName(IExcelPptLinkerAction linkerAction) => _rangesInformation.GetValue(linkerAction, RangeInformation.Empty).WorksheetName;

    public string GetAddress(IExcelPptLinkerAction linkerAction)
    {
        var rangeInformation = _rangesInformation.GetValue(linkerAction, RangeInformation.Empty);
        // The plain address is used when there is no pivot table or when the linker is a composite
        // pivot table; PivotAddress is used only for a non-composite link to a pivot range.
        if (!rangeInformation.HasPivotTable || linkerAction.ExcelPptLinker.IsCompositePivotTable)
        {
            return rangeInformation.Address;
        }

        return rangeInformation.PivotAddress;

    }

    public string GetText(IExcelPptLinkerAction linkerAction) => _rangesInformation.GetValue(linkerAction, RangeInformation.Empty).Text;

    public List<ExcelName> GetRangeNamesToDelete()
    {
        var namesToDelete = new List<ExcelName>();
        // First step: every name in any group whose RefersTo contains the invalid-reference error
        // text.
        namesToDelete.AddRange(RangesNames.Values.SelectMany(f =>
            f.FindAll(n => n.RefersTo.Contains(ExcelErrors.InvalidReference.GetString()))));

        foreach (var rangesInformation in _rangesInformation.Values)
        {
            // Second step: for each linked range, the other entries under the same name are added
            // and the linked one is kept. For example, if a name's group holds three entries and
            // one equals the linked RangeName, the other two are added unless they are already
            // listed.
            if (RangesNames.TryGetValue(rangesInformation.RangeName.Name, out var value))
            {
                namesToDelete.AddRange(value
                    .FindAll(n => !n.Equals(rangesInformation.RangeName)).Where(n => !namesToDelete.Contains(n)));
            }
        }

        return namesToDelete;
    }
}
