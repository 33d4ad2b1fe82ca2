/*
 * Keeps a Gantt chart's per-category series in step with the category values in its data
 * worksheet. The constructor reads the chart's point count to fix the last data row.
 * UpdateCategoriesInWorkbook then compares the distinct values under the Category header with the
 * headers of the helper columns from column 10 on. Helper columns whose category has vanished are
 * renamed to newly seen categories, and any left over are deleted along with their series.
 * Categories still unplaced get a hidden formula column and a stacked-bar series, inserted before
 * the Milestone column. The steps share the given worksheet and chart and run in that order, since
 * each uses column indexes computed by the one before.
 */
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.Charts
{
    public class GanttChartUpdater
    {
        private readonly IOfficeChart _ganttChart;
        private readonly Worksheet _ganttChartDataWorksheet;
        /// <summary>
        /// Row 1 holds headers, so data starts at row 2 and a chart with N points ends at row N +
        /// 1.
        /// </summary>
        private const int HEADER_ROW_INDEX = 1;
        /// <summary>
        /// Column 6 holds each data row's category, and its header must read exactly "Category" or
        /// no update is made.
        /// </summary>
        private const int CATEGORY_COLUMN_INDEX = 6;
        private const string CATEGORY_COLUMN_HEADER_NAME = "Category";

        /// <summary>
        /// Per-category helper columns start at column 10 and run until the first empty or
        /// "Milestone" header.
        /// </summary>
        private const int FIRST_CATEGORY_DATA_COLUMN_INDEX = 10;
        private const string MILESTONE_COLUMN_HEADER_NAME = "Milestone";

        /// <summary>
        /// Filled with a category name, it gives each row its Remaining value when its Category
        /// equals that column's header, and #N/A otherwise; the structured references need the data
        /// to sit in an Excel table with Category and Remaining columns.
        /// </summary>
        private const string WORKSHEET_CATEGORY_FORMULA_FORMAT =
            "=IF([[#This Row],[Category]]=[[#Headers],[{0}]],[[#This Row],[Remaining]],NA())";
        /// <summary>
        /// {0} is the sheet name, {1} the letter of the column whose row-1 header names the series,
        /// {2} the last data row of the A:B category labels and {3} the value range, e.g. sheet
        /// Data, letter L, row 21 give =SERIES('Data'!$L$1,'Data'!$A$2:$B$21,'Data'!{3},).
        /// </summary>
        private const string GANTT_CHART_SERIES_FORMULA_FORMAT =
            "=SERIES('{0}'!${1}$1,'{0}'!$A$2:$B${2},'{0}'!{3},)";

        /// <summary>
        /// Fixed at construction; 0 marks an unreadable point count and makes
        /// UpdateCategoriesInWorkbook return false.
        /// </summary>
        private readonly int _lastDataRowIndex;
        
        public GanttChartUpdater(IOfficeChart ganttChart, Worksheet ganttChartDataWorksheet)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(ganttChart,nameof(ganttChart)));
            PuContract.RequiresNotNull(PuContract.CheckParam(ganttChartDataWorksheet,nameof(ganttChartDataWorksheet)));
            _ganttChart = ganttChart;
            _ganttChartDataWorksheet = ganttChartDataWorksheet;
            _lastDataRowIndex = GetLastDataRowIndex();
        }

        /// <summary>
        /// Adds one for the header row to the first series' point count, e.g. 20 points end at row
        /// 21; a COM error yields 0 instead.
        /// </summary>
        private int GetLastDataRowIndex()
        {
            try
            {
                return _ganttChart.SeriesCollection.First().PointsCount + 1;
            } catch (COMException e)
            {
                LogHelper.Error( e );
                return 0;
            }
        }

        /// <summary>
        /// Checks that the category's column headers(starting from first series column) and the entire categories
        /// column match and updates columns if they don't line up
        /// </summary>
        /// <returns>True if successfully updated and false otherwise</returns>
        public bool UpdateCategoriesInWorkbook()
        {
            if (_lastDataRowIndex == 0 )
            {
                return false;
            }
            // A sheet without the Category header needs no update, and this counts as success.
            if (GetCellText(_ganttChartDataWorksheet, HEADER_ROW_INDEX, CATEGORY_COLUMN_INDEX)!= CATEGORY_COLUMN_HEADER_NAME)
            {
                return true;
            }
            var distinctCategories = GetDistinctCategories(_ganttChartDataWorksheet);
            var categoriesColumns = GetCategoryColumns(_ganttChartDataWorksheet, out var milestonesColumnIndex);
            // Categories present in data rows but lacking a helper column; they fill freed columns
            // first and new columns after that.
            var categoriesToAdd = distinctCategories.Except(categoriesColumns.Keys).ToArray();

            // The result is how many of categoriesToAdd were placed by renaming, so adding resumes
            // at that index.
            var categoriesToAddStartIndex = RemoveOrRenameCategories(_ganttChartDataWorksheet, categoriesToAdd, distinctCategories, categoriesColumns);
            
            return AddNewCategories(_ganttChartDataWorksheet, milestonesColumnIndex, categoriesToAddStartIndex, categoriesToAdd);

        }

        /// <summary>
        /// Returns the set of distinct categories found in the category column
        /// </summary>
        private static HashSet<string> GetDistinctCategories(Worksheet worksheet)
        {
            var categories = new HashSet<string>();

            // Reads category cells from row 2 through UsedRange.Rows.Count, skipping blanks;
            // repeated values collapse in the set.
            for (var rowIndex = HEADER_ROW_INDEX +1; rowIndex <= worksheet.UsedRange.Rows.Count; rowIndex++)
            {
                var milestoneCategory = GetCellText(worksheet,rowIndex,CATEGORY_COLUMN_INDEX);
                if (!string.IsNullOrEmpty(milestoneCategory))
                {
                    categories.Add(milestoneCategory);
                }
            }

            return categories;
        }

        /// <summary>
        /// Returns set of column indexes for categories that generate gantt chart series
        /// </summary>
        private static Dictionary<string,int> GetCategoryColumns(Worksheet worksheet, out int milestonesColumnIndex)
        {
             var categories = new Dictionary<string,int>();
             // Advances with each category header and ends on the column just past the last one,
             // e.g. headers Design, Build, Milestone in columns 10, 11, 12 give 12.
             milestonesColumnIndex = FIRST_CATEGORY_DATA_COLUMN_INDEX;

             for (var columnIndex = FIRST_CATEGORY_DATA_COLUMN_INDEX; columnIndex <= worksheet.UsedRange.Columns.Count; columnIndex++)
             {
                 var columnHeaderName = GetCellText(worksheet,HEADER_ROW_INDEX,columnIndex);
                 
                 if( string.IsNullOrEmpty(columnHeaderName) || columnHeaderName == MILESTONE_COLUMN_HEADER_NAME ) 
                    break;

                 ++milestonesColumnIndex;
                 // Dictionary.Add throws on a repeated key, so two helper columns with the same
                 // header abort the update.
                 categories.Add(columnHeaderName,columnIndex);
             }

             return categories;
        }

        /// <summary>
        /// Removes category columns that no longer have rows referencing them and renames
        /// existing columns to match categories list
        /// </summary>
        private int RemoveOrRenameCategories(Worksheet worksheet,
                                          string[] categoriesToAdd,
                                          HashSet<string> distinctCategories,
                                          Dictionary<string,int> categoriesColumns)
        {
            // Columns whose header no longer appears in any data row.
            var categoriesToRemove = categoriesColumns.Where(s => !distinctCategories.Contains(s.Key));
            var categoriesToAddEnumerator = 0;
            var removedColumnsCount = 0;
            foreach (var category in categoriesToRemove)
            {
                // A stale column is reused for a new category while any remain. Stale columns are
                // deleted only after every new category is placed, so AddNewCategories then adds
                // nothing and never uses the milestone index computed before the deletions.
                if( categoriesToAddEnumerator < categoriesToAdd.Length )
                {
                    var newName = categoriesToAdd[categoriesToAddEnumerator++];
                    RenameCategoryColumn( category.Value, newName, worksheet );
                    continue;
                }
                // Each deletion shifts later columns one place left, so the stored index is
                // reduced by the number already deleted, e.g. stale columns 10 and 12 are deleted
                // as 10 and then 11.
                RemoveCategoryColumn( category.Key,category.Value - removedColumnsCount++, worksheet );
            }

            return categoriesToAddEnumerator;
        }

        /// <summary>
        /// Removes column from worksheet and removes matching series from gantt chart
        /// </summary>
        /// <param name="categoryName">Name of category matching name of series on chart</param>
        /// <param name="columnIndex">Index of column to remove</param>
        /// <param name="worksheet">Worksheet to remove column from</param>
        private void RemoveCategoryColumn(string categoryName, int columnIndex, Worksheet worksheet)
        {
            dynamic dynWorksheet = worksheet;
            // Late-bound call through the Columns collection; the deletion moves every column to
            // the right one place left.
            dynWorksheet.Columns[columnIndex].Delete(XlDeleteShiftDirection.xlShiftToLeft);

            // Only the first series whose name equals the category is deleted.
            foreach (var series in _ganttChart.SeriesCollection)
            {
                if (series.Name == categoryName)
                {
                    series.Delete();
                    return;
                }
            }
        }

        private static void RenameCategoryColumn(int columnIndex, string categoryName, Worksheet worksheet)
        {
            SetCellText(worksheet, HEADER_ROW_INDEX, columnIndex, categoryName);
        }

        /// <summary>
        /// Adds new columns for new categories at the end of worksheet data
        /// </summary>
        private bool AddNewCategories(Worksheet worksheet, int milestoneColumnIndex, int startIndex, string[] categoriesToAdd )
        {
            var success = true;
            // Starts after the categories already placed by renaming; a failure sets the result to
            // false, but the loop goes on with the rest.
            for (var i = startIndex; i < categoriesToAdd.Length; i++)
            {
                LogHelper.Debug($"Adding new category to chart: {categoriesToAdd[i]}");

                var milestoneComputedColumnIndex = milestoneColumnIndex;
                // Absolute address of the new column's data cells, from row 2 to the last data
                // row.
                var rangeAddress = ExcelCellAddressHelpers.GetRangeAddressAbsolute(milestoneComputedColumnIndex, HEADER_ROW_INDEX + 1, milestoneComputedColumnIndex, _lastDataRowIndex );
                
                // The series is added only when its column's formula was set.
                if( !AddCategoryColumn(worksheet,milestoneComputedColumnIndex,categoriesToAdd[i],rangeAddress) )
                {
                    success = false;
                }
                else if( !AddSeries(milestoneComputedColumnIndex, rangeAddress ,worksheet.Name) )
                    success = false;

                // Each insertion pushes Milestone one place right, so the next category goes where
                // it now sits, e.g. Milestone at 12 puts the first new category at 12 and the
                // second at 13.
                ++milestoneColumnIndex;
            }

            return success;
        }

        private static string GetCellText(Worksheet worksheet, int rowIndex, int columnIndex)
        {
            // Text is the cell's displayed text, so cell formatting affects every comparison made
            // with it.
            return ((Range)worksheet.Cells[rowIndex, columnIndex]).Text;
        }

        private static void SetCellText(Worksheet worksheet, int rowIndex, int columnIndex,string value)
        {
            ((Range)worksheet.Cells[rowIndex, columnIndex]).Value2 = value;
        }

        /// <summary>
        /// Adds category column by copying totals from data
        /// </summary>
        private bool AddCategoryColumn(Worksheet worksheet, int milestoneColumnIndex, string categoryName, string rangeAddress )
        {
            // Inserts a blank column at the milestone position, pushing Milestone and all columns
            // to its right over by one, then hides the new column.
            var columns = ((Range) ((dynamic) worksheet).Columns[milestoneColumnIndex]).Insert(XlInsertShiftDirection.xlShiftToRight);
            ((Range) ((dynamic) worksheet).Columns[milestoneColumnIndex]).Hidden = true;

            SetCellText(worksheet, HEADER_ROW_INDEX, milestoneColumnIndex, categoryName);
            
            var formula = GetWorksheetCategoryFormula( categoryName );
            LogHelper.Trace($"Applying category Excel formula: {formula}");

            var range = ((_Worksheet) worksheet).Range[rangeAddress];

            try
            {
                // One assignment fills the whole range; on a COM error the inserted hidden column
                // and its header stay in place and false is returned.
                range.Formula = formula;
            } catch( COMException e )
            {
                LogHelper.Error( $"Could set formula for collection range: {e.Message}" );
                return false;
            }

            return true;
        }

        private static string GetWorksheetCategoryFormula( string categoryName)
        {
            // E.g. Design gives =IF([[#This Row],[Category]]=[[#Headers],[Design]],[[#This
            // Row],[Remaining]],NA()).
            return string.Format(WORKSHEET_CATEGORY_FORMULA_FORMAT, categoryName);
        }

        /// <summary>
        /// Adds a new series to the gantt chart
        /// </summary>
        private bool AddSeries(int milestoneColumnIndex, string rangeAddress, string worksheetName)
        {
           // The series exists before its formula is set, so a COM error returns false with the
           // new stacked-bar series still on the chart.
           var series = _ganttChart.NewSeries();
           series.ChartType = Microsoft.Office.Core.XlChartType.xlBarStacked;

           try
           {
               var formula = GetGanttChartSeriesFormula(milestoneColumnIndex,rangeAddress,worksheetName);
               LogHelper.Trace($"Applying series Excel formula: {formula}");
               series.Formula = formula;
           } catch( COMException e )
           {
               LogHelper.Error( $"Could not set formula for series data: {e.Message}" );
               return false;
           }
           return true;
        }

        private string GetGanttChartSeriesFormula(int milestoneColumnIndex, string rangeAddress, string worksheetName)
        {
            return string.Format(GANTT_CHART_SERIES_FORMULA_FORMAT, worksheetName,
                 ExcelCellAddressHelpers.ColumnIndexToColumnLetter(milestoneColumnIndex), _lastDataRowIndex, rangeAddress);
        }
    }
}
