// Stand-in for ExcelDna.Integration.ExcelReference: a rectangle of cells on one sheet, as Excel
// passes it to an argument marked AllowReference. Rows and columns count from 0; a reference made
// without a sheet name means the active sheet.
namespace ExcelDna.Integration
{
    public class ExcelReference
    {
        public ExcelReference(int rowFirst, int rowLast, int columnFirst, int columnLast)
            : this(rowFirst, rowLast, columnFirst, columnLast, null)
        {
        }

        public ExcelReference(int rowFirst, int rowLast, int columnFirst, int columnLast, string sheetName)
        {
            RowFirst = rowFirst;
            RowLast = rowLast;
            ColumnFirst = columnFirst;
            ColumnLast = columnLast;
            SheetName = sheetName;
        }

        public int RowFirst { get; }
        public int RowLast { get; }
        public int ColumnFirst { get; }
        public int ColumnLast { get; }

        internal string SheetName { get; }
    }
}
