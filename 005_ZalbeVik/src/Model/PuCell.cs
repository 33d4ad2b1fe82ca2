/*
 * Points at a worksheet cell by sheet name, row and column. Value is not cached: each read asks
 * WorksheetManager again, and HasValue triggers one more read.
 */
using PuCommon.Model.Helpers;

namespace ZalbeVik.Model
{
    class PuCell
    {
        public string SheetName { get; set; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }

        public bool HasValue => Helper.HasValue(Value);

        public double Value
        {
            get
            {
                // The helper takes the column before the row, the reverse of this constructor's
                // order.
                WorksheetManager.GetCellNumberValue(SheetName, ColumnIndex, RowIndex, out var result);
                return result;
            }
        }

        public PuCell(string sheetName, int rowIndex, int columnIndex)
        {
            SheetName = sheetName;
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }
    }
}
