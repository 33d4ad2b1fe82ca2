/*
 * Holds an immutable description of a rectangular cell block: its first row and column, how many
 * rows and columns it spans, the BaseIndex those numbers go with, and the sheet name. Values are
 * stored exactly as given, unchecked.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Scientific;
using Range = Microsoft.Office.Interop.Excel.Range;
using PuCommon.Model.Enums;

namespace ZaltaVan.Model.Excel
{
   public class RangeIndexes
   {
      public RangeIndexes(int startRow, int rowsCount, int startColumn, int columnsCount, BaseIndex baseIndex, string sheetName)
      {
         StartRow = startRow;
         RowsCount = rowsCount;
         StartColumn = startColumn;
         ColumnsCount = columnsCount;
         BaseIndex = baseIndex;
         SheetName = sheetName;
      }

      public int StartRow { get; }
      public int RowsCount { get; }
      public int StartColumn { get; }
      public int ColumnsCount { get; }
      public BaseIndex BaseIndex { get; }
      public string SheetName { get; }
   }
}
