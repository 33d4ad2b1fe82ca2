/*
 * Describes a rectangular block of cells on a named worksheet of the active workbook, holding its
 * bounds, a sheet-qualified address and one PuCell per cell. The constructor fetches the worksheet
 * and builds the cells row by row; the weight, count and sign methods then filter those cells by
 * row or column and look only at cells reporting HasDoubleValue.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Excel;
using ZalbeVik.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{
    internal partial class PuAddress
    {
        #region CTor

        public PuAddress(float left, float top, string sheetName, string rangeName, int rowIndexMin, int rowIndexMax,
            int colIndexMin, int colIndexMax)
        {
            Left = left;
            Top = top;
            RangeName = rangeName;
            StartRow = rowIndexMin;
            StartColumn = colIndexMin;
            LastRow = rowIndexMax;
            LastColumn = colIndexMax;
            SheetName = sheetName;
            // The sheet name is wrapped in single quotes so names with spaces work; column indexes
            // become letters through the one-based helper, giving the form
            // 'Sheet'!<col><row>:<col><row>.
            AddressExcel =
                $"'{sheetName}'!{ExcelCellAddressHelpers.ColumnIndexToColumnLetter(colIndexMin, BaseIndex.OneBased)}{rowIndexMin}:{ExcelCellAddressHelpers.ColumnIndexToColumnLetter(colIndexMax, BaseIndex.OneBased)}{rowIndexMax}";

            var list = new List<PuCell>();
            // The sheet is looked up in ActiveWorkbook, so it must belong to whichever workbook is
            // active when this runs.
            var worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(sheetName);
            // Cells are added row by row, left to right, with one-based Excel indexes; rows 2 to 5
            // and columns 2 to 4 give 4 × 3 = 12 cells. A minimum above its maximum leaves Cells
            // empty.
            for (var rowIndex = rowIndexMin; rowIndex <= rowIndexMax; rowIndex++)
            {
                for (var colIndex = colIndexMin; colIndex <= colIndexMax; colIndex++)
                {
                    list.Add(new PuCell((Range)worksheet.Cells[rowIndex, colIndex], rowIndex, colIndex));
                }
            }
            Cells = list;
        }
        
        
        #endregion

        public float Left { get; set; }
        public float Top { get; set; }
        public string RangeName { get; }
        public int StartRow { get; }
        public int StartColumn { get; }
        public int LastRow { get; }
        public int LastColumn { get; }
        public List<PuCell> Cells { get; }
        public string SheetName { get; }
        public string AddressExcel { get; }

        /// <summary>
        /// Resolved again from AddressExcel on every access, so each read makes a fresh interop
        /// call.
        /// </summary>
        public Range Range => ConstantsExcel.Instance.Application.GetRange(AddressExcel);

        /// <summary>
        /// Bounds are inclusive: rows 2 to 5 give 5 - 2 + 1 = 4.
        /// </summary>
        public int Rows => LastRow - StartRow + 1;
        public int Columns => LastColumn - StartColumn + 1;

        public PuCell GetCell(int colIndex, int rowIndex)
        {
            // Column comes before row in the arguments; a position outside the block makes First
            // throw InvalidOperationException.
            return Cells.Where(c => c.ColumnIndex == colIndex && c.RowIndex == rowIndex).First();
        }

        internal double GetTotalWeight()
        {
            return GetWeight(Cells);
        }

        internal double GetRowWeight(int rowIndex)
        {
            var puCells = Cells.Where(c => c.RowIndex == rowIndex);
            return GetWeight(puCells);
        }

        internal double GetColumnWeight(int columnIndex)
        {
            var puCells = Cells.Where(c => c.ColumnIndex == columnIndex);
            return GetWeight(puCells);
        }

        private double GetWeight(IEnumerable<PuCell> columnCells)
        {
            try
            {
                // Sums only numeric cells, so a set with none gives 0; any exception during the
                // sum is logged and also reported as 0.
                return columnCells.Where(puCell => puCell.HasDoubleValue).Sum(puCell => puCell.Value);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return 0;
            }
        }

        public int GetSeriesWithValues(int colIndex)
        {
            return Cells.Where(c => c.ColumnIndex == colIndex).Count(puCell => puCell.HasDoubleValue);
        }

        internal bool HasAllMarketsTheSameNumberSign()
        {
            // Checks each column from StartColumn to LastColumn inclusive and stops at the first
            // column that mixes signs.
            for (var columnIndex = StartColumn; columnIndex < StartColumn + Columns; columnIndex++)
            {
                if (!HasAllMarketsTheSameNumberSign(columnIndex))
                {
                    return false;
                }
            }
            return true;
        }

        internal bool HasAllMarketsTheSameNumberSign(int columnIndex)
        {
            var positiveFound = false;
            var negativeFound = false;
            // Zero sets neither flag, so zeros mixed with positives still count as one sign, and a
            // column with no numeric cells returns true.
            foreach (var puCell in Cells.Where(c => c.ColumnIndex == columnIndex).Where(c => c.HasDoubleValue))
            {
                if (puCell.Value > 0)
                {
                    positiveFound = true;
                }
                else if (puCell.Value < 0)
                {
                    negativeFound = true;
                }
            }
            if (negativeFound && positiveFound)
            {
                return false;
            }
            return true;
        }

        internal bool IsAllSeriesPositive(int columnIndex)
        {
            // True as soon as one numeric cell in the column is above zero; a column with no
            // positive numeric cell, including one with no numbers, gives false.
            return Cells.Where(c => c.ColumnIndex == columnIndex).Where(c => c.HasDoubleValue).Any(puCell => puCell.Value > 0);
        }
    }
}
