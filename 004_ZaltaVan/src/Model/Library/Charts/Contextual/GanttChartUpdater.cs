/*
 * Keeps a Gantt chart's data worksheet and series in step with the category names used in column 6
 * (F). It collects the distinct categories from the data rows, and the category columns that sit
 * in header row 1 from column 10 up to a blank or "Milestone" header. Columns whose category is no
 * longer used are first renamed for new categories, and any left over are deleted with their
 * series. Each remaining new category gets a hidden formula column inserted before Milestone and a
 * stacked-bar series. The last data row comes from the point count of the chart's first series.
 */
using ZaltaVan.Model.Excel;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using PuCommon.Model.Enums;
using ZaltaVan.Model.Scientific;
using System;
using System.Collections.Generic;
using System.Linq;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.COM;
using ExcelInterop = Microsoft.Office.Interop.Excel;

namespace ZaltaVan.Model.Library.Charts.Contextual;

public class GanttChartUpdater
{
    private const int HEADER_ROW_INDEX = 1;
    private const int CATEGORY_COLUMN_INDEX = 6;
    private const string CATEGORY_COLUMN_HEADER_NAME = "Category";
    private const int FIRST_CATEGORY_DATA_COLUMN_INDEX = 10;
    private const string MILESTONE_COLUMN_HEADER_NAME = "Milestone";
    /// <summary>
    /// Structured-reference formula: a row yields its Remaining value only in the column whose
    /// header equals that row's Category, and #N/A elsewhere, so each row's bar falls only in its
    /// own category's series.
    /// </summary>
    private const string WORKSHEET_CATEGORY_FORMULA_FORMAT = "=IF([[#This Row],[Category]]=[[#Headers],[{0}]],[[#This Row],[Remaining]],NA())";
    /// <summary>
    /// Arguments: sheet name, column letter of the header cell used as series name, last data row
    /// for the A:B category labels, and the absolute values range.
    /// </summary>
    private const string GANTT_CHART_SERIES_FORMULA_FORMAT = "=SERIES('{0}'!${1}$1,'{0}'!$A$2:$B${2},'{0}'!{3},)";

    private readonly IOfficeChart _ganttChart;
    private readonly ExcelInterop.Worksheet _ganttChartDataWorksheet;
    private readonly int _lastDataRowIndex;

    public GanttChartUpdater(IOfficeChart ganttChart, ExcelInterop.Worksheet ganttChartDataWorksheet)
    {
        PuContract.RequiresNotNull(PuContract.CheckParam(ganttChart, nameof(ganttChart)));
        PuContract.RequiresNotNull(PuContract.CheckParam(ganttChartDataWorksheet, nameof(ganttChartDataWorksheet)));

        _ganttChart = ganttChart;
        _ganttChartDataWorksheet = ganttChartDataWorksheet;
        _lastDataRowIndex = GetLastDataRowIndex();
    }

    private int GetLastDataRowIndex()
    {
        try
        {
            // Row 1 is the header, so 5 points mean data in rows 2 to 6 and a result of 6.
            return _ganttChart.SeriesCollection.First().PointsCount + 1;
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
            LogHelper.Error(ex);
            // Zero marks an unreadable chart, and UpdateCategoriesInWorkbook then returns false
            // without touching the sheet.
            return 0;
        }
    }

    public bool UpdateCategoriesInWorkbook()
    {
        if (_lastDataRowIndex == 0)
        {
            return false;
        }

        // A sheet without the "Category" header in F1 is left unchanged and still counts as
        // success.
        if (GetCellText(_ganttChartDataWorksheet, HEADER_ROW_INDEX, CATEGORY_COLUMN_INDEX) != CATEGORY_COLUMN_HEADER_NAME)
        {
            return true;
        }

        var distinctCategories = GetDistinctCategories(_ganttChartDataWorksheet);
        var categoriesColumns = GetCategoryColumns(_ganttChartDataWorksheet, out var milestonesColumnIndex);
        
        // The new categories are those used in rows but with no column yet.
        var categoriesToAdd = distinctCategories.Except(categoriesColumns.Keys).ToArray();
        // The returned count tells AddNewCategories how many new categories were already placed by
        // renaming.
        var startIndex = RemoveOrRenameCategories(_ganttChartDataWorksheet, categoriesToAdd, distinctCategories, categoriesColumns);
        
        return AddNewCategories(_ganttChartDataWorksheet, milestonesColumnIndex, startIndex, categoriesToAdd);
    }

    private static HashSet<string> GetDistinctCategories(ExcelInterop.Worksheet worksheet)
    {
        var distinctCategories = new HashSet<string>();
        // Uses the displayed cell text and skips empty cells. HashSet drops duplicates, with
        // case-sensitive matching.
        for (var rowIndex = 2; rowIndex <= worksheet.UsedRange.Rows.Count; rowIndex++)
        {
            var categoryName = GetCellText(worksheet, rowIndex, CATEGORY_COLUMN_INDEX);
            if (!string.IsNullOrEmpty(categoryName))
            {
                var added = distinctCategories.Add(categoryName);
            }
        }
        return distinctCategories;
    }

    /// <summary>
    /// Example: headers A in J, B in K and Milestone in L give {A:10, B:11} and a
    /// milestonesColumnIndex of 12, the insertion point for new columns. A repeated header name
    /// makes Dictionary.Add throw.
    /// </summary>
    private static Dictionary<string, int> GetCategoryColumns(ExcelInterop.Worksheet worksheet, out int milestonesColumnIndex)
    {
        var categoriesColumns = new Dictionary<string, int>();
        milestonesColumnIndex = FIRST_CATEGORY_DATA_COLUMN_INDEX;
        for (var categoryColumnIndex = FIRST_CATEGORY_DATA_COLUMN_INDEX; categoryColumnIndex <= worksheet.UsedRange.Columns.Count; categoryColumnIndex++)
        {
            var categoryName = GetCellText(worksheet, HEADER_ROW_INDEX, categoryColumnIndex);
            if (string.IsNullOrEmpty(categoryName) || categoryName == MILESTONE_COLUMN_HEADER_NAME)
            {
                break;
            }
            
            milestonesColumnIndex++;
            categoriesColumns.Add(categoryName, categoryColumnIndex);
        }
        return categoriesColumns;
    }

    private int RemoveOrRenameCategories(ExcelInterop.Worksheet worksheet, string[] categoriesToAdd, HashSet<string> distinctCategories, Dictionary<string, int> categoriesColumns)
    {
        // Columns whose header no longer appears in any data row.
        var categoriesExclusiveToMilestone = categoriesColumns.Where(s => !distinctCategories.Contains(s.Key));

        var i = 0;
        var removedCount = 0;
        foreach (var categoryToRemove in categoriesExclusiveToMilestone)
        {
            if (i < categoriesToAdd.Length)
            {
                var categoryToAdd = categoriesToAdd[i++];
                // Renaming reuses the column: its formula reads its own header and the series name
                // points at that cell, so the column now serves the new category.
                RenameCategoryColumn(categoryToRemove.Value, categoryToAdd, worksheet);
                continue;
            }
            // Each earlier deletion shifts later columns one to the left. With unused X:10, Y:11,
            // Z:12 and one new category, X is renamed, Y is deleted at 11, then Z at 12-1=11.
            // Deletions happen only once every new category is placed, so the milestone index from
            // before the deletions is never used for inserting.
            RemoveCategoryColumn(categoryToRemove.Key, categoryToRemove.Value - removedCount, worksheet);
            removedCount++;
        }
        return i;
    }

    private void RemoveCategoryColumn(string categoryName, int columnIndex, ExcelInterop.Worksheet worksheet)
    {
        worksheet.Columns[columnIndex].Delete(ExcelInterop.XlDeleteShiftDirection.xlShiftToLeft);
        // Removes only the first series whose name equals the category.
        foreach (var series in _ganttChart.SeriesCollection)
        {
            if (series.Name == categoryName)
            {
                series.Delete();
                break;
            }
        }
    }

    private static void RenameCategoryColumn(int columnIndex, string categoryName, ExcelInterop.Worksheet worksheet)
    {
        SetCellText(worksheet, 1, columnIndex, categoryName);
    }

    /// <summary>
    /// Each insert at milestoneColumnIndex pushes Milestone one column right, and the index is
    /// raised so that the next category lands after the previous one. A failure is recorded, but
    /// the remaining categories are still added.
    /// </summary>
    private bool AddNewCategories(ExcelInterop.Worksheet worksheet, int milestoneColumnIndex, int startIndex, string[] categoriesToAdd)
    {
        var isSuccess = true;
        for (var i = startIndex; i < categoriesToAdd.Length; i++)
        {
            LogHelper.Debug($"Add category {categoriesToAdd[i]}");
            // The values span rows 2 to _lastDataRowIndex of the column being inserted. Inserting
            // does not change that address.
            var rangeAddress = ExcelCellAddressHelpers.GetRangeAddressAbsolute(milestoneColumnIndex, 2, milestoneColumnIndex, _lastDataRowIndex, BaseIndex.OneBased);
            if (!AddCategoryColumn(worksheet, milestoneColumnIndex, categoriesToAdd[i], rangeAddress))
            {
                // A failed column skips its series, so no series is created without its data.
                isSuccess = false;
            }
            else if (!AddSeries(milestoneColumnIndex, rangeAddress, worksheet.Name))
            {
                isSuccess = false;
            }
            
            milestoneColumnIndex += 1;
        }
        return isSuccess;
    }

    private static string GetCellText(ExcelInterop.Worksheet worksheet, int rowIndex, int columnIndex)
    {
        return ((ExcelInterop.Range)worksheet.Cells[rowIndex, columnIndex]).Text;
    }

    private static void SetCellText(ExcelInterop.Worksheet worksheet, int rowIndex, int columnIndex, string value)
    {
        ((ExcelInterop.Range)worksheet.Cells[rowIndex, columnIndex]).Value2 = value;
    }

    private bool AddCategoryColumn(ExcelInterop.Worksheet worksheet, int milestoneColumnIndex, string categoryName, string rangeAddress)
    {
        ((ExcelInterop.Range)worksheet.Columns[milestoneColumnIndex]).Insert(ExcelInterop.XlInsertShiftDirection.xlShiftToRight);
        ((ExcelInterop.Range)worksheet.Columns[milestoneColumnIndex]).Hidden = true;
        SetCellText(worksheet, HEADER_ROW_INDEX, milestoneColumnIndex, categoryName);
        var categoryFormula = GetWorksheetCategoryFormula(categoryName);
        LogHelper.Trace($"Add category {categoryFormula}");
        ExcelInterop.Range rangeCategoryDayValues = worksheet.Range[rangeAddress];
        try
        {
            // One assignment fills the whole range, and each row gets the formula for its own row.
            // Only failures here return false; errors from inserting or hiding propagate to the
            // caller.
            rangeCategoryDayValues.Formula = categoryFormula;
        }
        catch (System.Runtime.InteropServices.COMException exception)
        {
            LogHelper.Error($"Error on adding the new category {exception.Message}");
            return false;
        }
        return true;
    }

    private static string GetWorksheetCategoryFormula(string categoryName)
    {
        return string.Format(WORKSHEET_CATEGORY_FORMULA_FORMAT, categoryName);
    }

    private bool AddSeries(int milestoneColumnIndex, string rangeAddress, string worksheetName)
    {
        var ganttSeries = _ganttChart.NewSeries();
        // The series is created and typed as a stacked bar before its formula is set.
        ganttSeries.ChartType = Microsoft.Office.Core.XlChartType.xlBarStacked;
        try
        {
            var ganttSeriesFormula = GetGanttChartSeriesFormula(milestoneColumnIndex, rangeAddress, worksheetName);
            LogHelper.Trace($"Add series {ganttSeriesFormula}");
            ganttSeries.Formula = ganttSeriesFormula;
        }
        catch (System.Runtime.InteropServices.COMException exception)
        {
            LogHelper.Error($"Series addition error : {exception.Message}");
            return false;
        }
        return true;
    }

    private string GetGanttChartSeriesFormula(int milestoneColumnIndex, string rangeAddress, string worksheetName)
    {
        // With sheet Data, column 12 and last row 6, the name and category parts become
        // 'Data'!$L$1 and 'Data'!$A$2:$B$6.
        return string.Format(GANTT_CHART_SERIES_FORMULA_FORMAT, worksheetName, ExcelCellAddressHelpers.ColumnIndexToColumnLetter(milestoneColumnIndex, BaseIndex.OneBased), _lastDataRowIndex, rangeAddress);
    }
}
