/*
 * Reads defined names and their ranges from one Xlsx workbook using Aspose.Cells. The constructor
 * loads the workbook once and keeps it, so GetExcelNames and GetRangeInformation both work on that
 * single copy; a load failure throws from the constructor. GetRangeInformation matches a name
 * through the comparer supplied at construction, then IsPivotTable checks whether a pivot table
 * starts at the range's top-left cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Aspose.Cells;
using Aspose.Cells.Pivot;
using ZaltaVan.Model.Excel;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Links.Cells
{
    class AsposeRangeReader
    {
        public AsposeRangeReader(string filePath, IComparer<string> rangeNameComparer)
        {
            _rangeNameComparer = rangeNameComparer;

            LoadOptions loadOptions = new LoadOptions(LoadFormat.Xlsx)
            {
                LoadFilter = { 
                    LoadDataFilterOptions = (LoadDataFilterOptions)83959871 }
            };

            _workbook = new Workbook(filePath, loadOptions);
        }

        /// <summary>
        /// Groups the names accepted by the filter under the filtered name, but each list holds the
        /// original name text, index and RefersTo. totalVisibleNames counts visible names whether
        /// or not they pass the filter. After cancellation it covers only the names reached.
        /// </summary>
        public Dictionary<string, List<ExcelName>> GetExcelNames(IExcelNameFilter excelNameFilter, CancellationToken cancellationToken, out int totalVisibleNames)
        {
            Dictionary<string, List<ExcelName>> excelNames = new Dictionary<string, List<ExcelName>>();

            NameCollection asposeNames = _workbook.Worksheets.Names;
            totalVisibleNames = 0;
            for (int i = 0; i < asposeNames.Count; i++)
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }

                if (asposeNames[i].IsVisible)
                {
                    ++totalVisibleNames;
                }

                string name = asposeNames[i].Text;
                string refersTo = asposeNames[i].RefersTo;

                if (excelNameFilter.FilterName(new ExcelName(name, i, refersTo), out ExcelName filteredName))
                {
                    string filteredNameName = filteredName.Name;
                    if (!excelNames.TryGetValue(filteredNameName, out List<ExcelName> allNamesForName))
                    {
                        allNamesForName = new List<ExcelName>();
                        excelNames[filteredNameName] = allNamesForName;
                    }

                    allNamesForName.Add(new ExcelName(name, i, refersTo));
                }
            }

            return excelNames;
        }

        public RangeInformation GetRangeInformation(ExcelName definedName)
        {
            // A named range matches when the comparer says its name equals the requested one and
            // its RefersTo text is identical. The first match wins, and a missing collection or no
            // match gives RangeInformation.Empty.
            Range foundRange = _workbook.Worksheets.GetNamedRanges()?.FirstOrDefault(r => _rangeNameComparer.Compare(r.Name, definedName.Name) == 0 && r.RefersTo == definedName.RefersTo);

            if (foundRange == null)
            {
                return RangeInformation.Empty;
            }

            string rangeText = string.Empty;
            // Only a single-cell range gets text: the cell's value formatted by its style or, if
            // that is empty, the cell's absolute address. Multi-cell ranges keep empty text.
            if (foundRange.ColumnCount == 1 && foundRange.RowCount == 1)
            {
                rangeText = foundRange.Worksheet.Cells[foundRange.FirstRow, foundRange.FirstColumn].GetStringValue(CellValueFormatStrategy.CellStyle);

                if (string.IsNullOrEmpty(rangeText))
                {
                    rangeText = ExcelCellAddressHelpers.GetRangeAddressAbsolute(foundRange.FirstColumn, foundRange.FirstRow);
                }
            }

            string rangeAddress = foundRange.Address;
            bool isPivotTable = IsPivotTable(foundRange, out string pivotTableAddress);
            return new RangeInformation(rangeAddress, rangeText, foundRange.Worksheet.Name, definedName, isPivotTable, pivotTableAddress);
        }

        /// <summary>
        /// A pivot table counts only when its TableRange1 starts at the same row and column as the
        /// range; the range's size is not compared. The first such table supplies the address of
        /// its whole TableRange1.
        /// </summary>
        private static bool IsPivotTable(Range range, out string pivotAddress)
        {
            foreach (PivotTable pivotTable in range.Worksheet.PivotTables)
            {
                if (pivotTable.TableRange1.StartColumn == range.FirstColumn && pivotTable.TableRange1.StartRow == range.FirstRow)
                {
                    pivotAddress = ExcelCellAddressHelpers.GetRangeAddress(
                        pivotTable.TableRange1.StartColumn, pivotTable.TableRange1.StartRow, 
                        pivotTable.TableRange1.EndColumn, pivotTable.TableRange1.EndRow);

                    return true;
                }
            }

            pivotAddress = string.Empty;
            return false;
        }

        private readonly IComparer<string> _rangeNameComparer;
        private readonly Workbook _workbook;
    }
}
