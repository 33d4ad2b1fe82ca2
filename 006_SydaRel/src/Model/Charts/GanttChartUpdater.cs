/*
 * Keeps the category columns of a Gantt chart's data worksheet, and the chart's series, in step
 * with the category values entered in the rows. The constructor reads the first series' point
 * count to find the last data row. UpdateCategoriesInWorkbook then works on the workbook's active
 * sheet. It collects the distinct categories from column 6 and reads the existing category columns
 * that start at column 10. Columns no longer needed are renamed to new categories or deleted along
 * with their series. Each remaining new category gets a hidden formula column and a stacked bar
 * series. Dispose disposes the workbook given to the constructor.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Contracts;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Chart = Microsoft.Office.Interop.PowerPoint.Chart;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Charts
{
    partial class GanttChartUpdater : IDisposable
    {
        private const int HEADER_ROW_INDEX = 1;
        /// <summary>
        /// Column 6 holds each row's category; it is only treated as such when its row-1 header
        /// reads "Category".
        /// </summary>
        private const int CATEGORY_COLUMN_INDEX = 6;
        private const string CATEGORY_COLUMN_HEADER_NAME = "Category";
        /// <summary>
        /// Category data columns run from column 10 until an empty header or the "Milestone"
        /// header.
        /// </summary>
        private const int FIRST_CATEGORY_DATA_COLUMN_INDEX = 10;
        private const string MILESTONE_COLUMN_HEADER_NAME = "Milestone";
        /// <summary>
        /// {0} is the worksheet name, used as the table name, and {1} is the category. Each cell
        /// shows the row's Remaining value when the row's category matches the column header, and
        /// #N/A otherwise.
        /// </summary>
        private const string WORKSHEET_CATEGORY_FORMULA_FORMAT = "=IF({0}[[#This Row],[Category]]={0}[[#Headers],[{1}]],{0}[[#This Row],[Remaining]],NA())";
        /// <summary>
        /// {0} is the sheet, {1} the column letter whose row-1 cell names the series, {2} the last
        /// data row closing the A:B category range, and {3} the values range.
        /// </summary>
        private const string GANTT_CHART_SERIES_FORMULA_FORMAT = "=SERIES({0}!${1}$1,{0}!$A$2:$B${2},{0}!{3},)";
        private readonly Chart _ganttChart;
        /// <summary>
        /// Row of the last data row: header row 1 plus the first series' point count. Zero marks
        /// that the count could not be read.
        /// </summary>
        private readonly int _lastDataRowIndex;

        public GanttChartUpdater(Chart ganttChart, IWorkbookExcel ganttChartWorkbook)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(ganttChart, nameof(ganttChart)));
            PuContract.RequiresNotNull(PuContract.CheckParam(ganttChartWorkbook, nameof(ganttChartWorkbook)));

            _ganttChart = ganttChart;
            _ganttChartWorkbook = ganttChartWorkbook;
            // Computed once, so rows added after construction are not covered by ranges built
            // later.
            _lastDataRowIndex = GetLastDataRowIndex();
        }

        private int GetLastDataRowIndex()
        {
            try
            {
                // With 5 points, the data fills rows 2 to 6, so 6 is returned.
                return _ganttChart.SeriesCollection(1).Points().Count + 1;
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                LogHelper.Error(ex);
                // Zero is the failure marker checked by UpdateCategoriesInWorkbook.
                return default(int);
            }
        }

        /// <summary>
        /// Updates Categories catalog in the Gantt Chart worksheet
        /// </summary>
        public bool UpdateCategoriesInWorkbook()
        {
            // Without a valid last row no range can be built, so nothing is changed.
            if (_lastDataRowIndex == default(int))
            {
                return false;
            }

            Worksheet worksheet = null;

            try
            {
                worksheet = _ganttChartWorkbook.ActiveSheet;
                return UpdateCategoriesInWorkbook(worksheet);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                LogHelper.Error(ex);
                return false;
            }
            finally
            {
                if (worksheet != null)
                {
                    // The ActiveSheet COM reference is released even when the update throws.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheet);
                }
            }
        }

        private bool UpdateCategoriesInWorkbook(Worksheet worksheet)
        {
            string headerRowCell = GetCellText(worksheet, HEADER_ROW_INDEX, CATEGORY_COLUMN_INDEX);

            // No category data columns used
            if (headerRowCell != CATEGORY_COLUMN_HEADER_NAME)
            {
                // A sheet without a category column has nothing to sync, which counts as success.
                return true;
            }

            HashSet<string> distinctCategories = GetDistinctCategories(worksheet);
            int milestonesColumnIndex;
            var categoriesColumns = GetCategoryColumns(worksheet, out milestonesColumnIndex);

            // Categories used in rows that have no column yet.
            var categoriesToAdd = distinctCategories.Except(categoriesColumns.Keys).ToArray();
            // Renames use up the leading entries of categoriesToAdd, so the returned count is
            // where adding starts.
            var numberOfRenamedCategories = RemoveOrRenameCategories(worksheet, categoriesToAdd, distinctCategories, categoriesColumns);

            return AddNewCategories(worksheet, milestonesColumnIndex, numberOfRenamedCategories, categoriesToAdd);
        }

        private static HashSet<string> GetDistinctCategories(Worksheet worksheet)
        {
            HashSet<string> distinctCategories = new HashSet<string>();

            for (int rowIndex = HEADER_ROW_INDEX + 1; rowIndex <= worksheet.UsedRange.Rows.Count; rowIndex++)
            {
                string categoryName = GetCellText(worksheet, rowIndex, CATEGORY_COLUMN_INDEX);
                // Empty cells are skipped, and the HashSet's default case-sensitive comparer
                // collapses repeated names.
                if (!string.IsNullOrEmpty(categoryName))
                {
                    distinctCategories.Add(categoryName);
                }
            }
            return distinctCategories;
        }

        private static Dictionary<string, int> GetCategoryColumns(Worksheet worksheet, out int milestonesColumnIndex)
        {
            Dictionary<string, int> categoriesColumns = new Dictionary<string, int>();
            // Ends one past the last category column. With headers at columns 10 and 11, it is 12,
            // the Milestone or first empty column.
            milestonesColumnIndex = FIRST_CATEGORY_DATA_COLUMN_INDEX;
            for (int columnIndex = FIRST_CATEGORY_DATA_COLUMN_INDEX; columnIndex <= worksheet.UsedRange.Columns.Count; columnIndex++)
            {
                string categoryName = GetCellText(worksheet, HEADER_ROW_INDEX, columnIndex);

                // no more categories
                if (string.IsNullOrEmpty(categoryName) || categoryName == MILESTONE_COLUMN_HEADER_NAME)
                {
                    break;
                }

                milestonesColumnIndex++;
                // Dictionary.Add throws on a repeated header name.
                categoriesColumns.Add(categoryName, columnIndex);
            }
            return categoriesColumns;
        }

        private int RemoveOrRenameCategories(Worksheet worksheet, string[] categoriesToAdd, HashSet<string> distinctCategories, Dictionary<string, int> categoriesColumns)
        {
            int renamedCategoriesIndex = 0;
            int removedCategoriesCount = 0;
            // Stale columns are those whose header no longer appears in any row.
            foreach (var categoryColumn in categoriesColumns.Where(s => !distinctCategories.Contains(s.Key)))
            {
                // A stale column is reused for a new category before any column is deleted, so its
                // series and formulas are kept.
                if (renamedCategoriesIndex < categoriesToAdd.Length)
                {
                    string categoryName = categoriesToAdd[renamedCategoriesIndex++];
                    RenameCategoryColumn(categoryColumn.Value, categoryName, worksheet);
                }
                else
                {
                    // Each deletion shifts later columns left by one. For example, stale columns
                    // 11 and 13 become deletions at 11 and then 13 - 1 = 12. Renames happen before
                    // any deletion, so they use unshifted indexes.
                    RemoveCategoryColumn(categoryColumn.Key, categoryColumn.Value - removedCategoriesCount++, worksheet);
                }
            }

            // Equals the number of categoriesToAdd entries already handled by renaming.
            return renamedCategoriesIndex;
        }

        private void RemoveCategoryColumn(string categoryName, int columnIndex, Worksheet worksheet)
        {
            worksheet.Columns[columnIndex].Delete(XlDeleteShiftDirection.xlShiftToLeft);

            // Only the first series whose name matches the removed header is deleted.
            for (int seriesIndex = 1; seriesIndex <= _ganttChart.SeriesCollection().Count; seriesIndex++)
            {
                dynamic ganttChartSeries = _ganttChart.SeriesCollection(seriesIndex);
                if (ganttChartSeries.Name == categoryName)
                {
                    ganttChartSeries.Delete();
                    break;
                }
            }
        }

        private static void RenameCategoryColumn(int columnIndex, string categoryName, Worksheet worksheet)
        {
            SetCellText(worksheet, HEADER_ROW_INDEX, columnIndex, categoryName);
        }

        private bool AddNewCategories(Worksheet worksheet, int milestoneColumnIndex, int startIndex, string[] categoriesToAdd)
        {
            bool result = true;
            // Starts after the categories already placed by renaming.
            for (int categoryIndex = startIndex; categoryIndex < categoriesToAdd.Length; categoryIndex++)
            {
                LogHelper.Debug("Adding new category and series in Gantt chart: " + categoriesToAdd[categoryIndex]);

                // The rows 2 to _lastDataRowIndex in the current insertion column; the inserted
                // column takes this position.
                string rangeAddress = ExcelCellAddressHelpers.GetRangeAddressAbsolute(milestoneColumnIndex, HEADER_ROW_INDEX + 1, milestoneColumnIndex, _lastDataRowIndex, BaseIndex.Base1);

                // When the column's formula fails, no series is added for it, and the loop goes on
                // with the other categories.
                if (!AddCategoryColumn(worksheet, milestoneColumnIndex, categoriesToAdd[categoryIndex], rangeAddress))
                {
                    result = false;
                }
                else if (!AddSeries(milestoneColumnIndex, rangeAddress, worksheet.Name))
                {
                    result = false;
                }

                // The insertion pushed the Milestone column right by one, so the next category
                // goes just before it, keeping new columns in order.
                milestoneColumnIndex++;
            }

            return result;
        }

        private static string GetCellText(Worksheet worksheet, int rowIndex, int columnIndex)
        {
            // Text returns the cell's displayed, formatted text rather than its raw value.
            return worksheet.Cells[rowIndex, columnIndex].Text;
        }

        private static void SetCellText(Worksheet worksheet, int rowIndex, int columnIndex, string value)
        {
            // Value2 writes the raw value without date or currency conversion.
            worksheet.Cells[rowIndex, columnIndex].Value2 = value;
        }

        private static bool AddCategoryColumn(Worksheet worksheet, int milestoneColumnIndex, string categoryName, string rangeAddress)
        {
            // inserting new column markers
            worksheet.Columns[milestoneColumnIndex].Insert(XlInsertShiftDirection.xlShiftToRight);
            worksheet.Columns[milestoneColumnIndex].Hidden = true; // hidden as not important to the user (hide after insertion helps with inserting a blank column)

            SetCellText(worksheet, HEADER_ROW_INDEX, milestoneColumnIndex, categoryName);

            // The worksheet name is used as the table name in the structured references.
            string workSheetCategoryFormula = GetWorksheetCategoryFormula(categoryName, worksheet.Name);
            LogHelper.Trace("Excel range formula: " + workSheetCategoryFormula);

            Range range = worksheet.Range[rangeAddress];
            try
            {
                // Assigning Formula to a multi-cell range fills every cell, each evaluating
                // against its own row.
                range.Formula = workSheetCategoryFormula;
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                LogHelper.Error("Error when setting the worksheet range formula: " + ex.Message);
                return false;
            }
            return true;
        }

        private static string GetWorksheetCategoryFormula(string categoryName, string worksheetName)
        {
            return string.Format(WORKSHEET_CATEGORY_FORMULA_FORMAT, worksheetName, categoryName);
        }

        private bool AddSeries(int milestoneColumnIndex, string rangeAddress, string worksheetName)
        {
            // The series is created before its formula is set, so it exists even if setting the
            // formula fails.
            var ganttChartSeries = _ganttChart.SeriesCollection().NewSeries();

            // A stacked bar type is what makes the per-category value columns draw as Gantt bars.
            ganttChartSeries.ChartType = XlChartType.xlBarStacked;

            try
            {
                string seriesFormula = GetGanttChartSeriesFormula(milestoneColumnIndex, rangeAddress, worksheetName);
                LogHelper.Trace("Gantt series formula: " + seriesFormula);

                ganttChartSeries.Formula = seriesFormula;
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                LogHelper.Error("Error when setting the chart series formula: " + ex.Message);
                return false;
            }
            return true;
        }

        private string GetGanttChartSeriesFormula(int milestoneColumnIndex, string rangeAddress, string worksheetName)
        {
            // For sheet "Data", column 12 (L) and last row 6, the formula becomes
            // =SERIES(Data!$L$1,Data!$A$2:$B$6,Data!{range},), with the values range taken from
            // rangeAddress.
            return string.Format(
                GANTT_CHART_SERIES_FORMULA_FORMAT,
                worksheetName, // {0}
                ExcelCellAddressHelpers.ColumnIndexToColumnLetter(milestoneColumnIndex, BaseIndex.Base1), // {1}
                _lastDataRowIndex, // {2}
                rangeAddress); // {3}
        }

        #region IDisposable members

        public void Dispose()
        {
            // The updater owns the workbook it was given, so disposing it ends the workbook's use
            // too.
            _ganttChartWorkbook?.Dispose();
        }

        #endregion
    }
}
