// Stand-in for ExcelDna.Integration.XlCall: Excel's C API, with the two functions 001 calls.
// References resolve against the Excel application in ExcelDnaUtil.Application (the in-memory
// Excel of stubs/Office): xlfReftext gives "[Book]Sheet!$A$1" (or R1C1), xlSheetNm "[Book]Sheet".
// What Excel would refuse throws XlCallException, as the C API's failed return does.
using System.Text;
using Microsoft.Office.Interop.Excel;

namespace ExcelDna.Integration
{
    public static class XlCall
    {
        public const int xlSpecial = 0x4000;
        public const int xlSheetNm = 5 | xlSpecial;
        public const int xlfReftext = 146;

        public static object Excel(int xlFunction, params object[] parameters)
        {
            var reference = parameters.Length > 0 ? parameters[0] as ExcelReference : null;
            if (reference == null) throw new XlCallException();

            switch (xlFunction)
            {
                case xlSheetNm:
                    return "[" + BookName() + "]" + SheetName(reference);
                case xlfReftext:
                    var a1 = parameters.Length < 2 || !(parameters[1] is bool) || (bool)parameters[1];
                    return Quote("[" + BookName() + "]" + SheetName(reference)) + "!" + Address(reference, a1);
                default:
                    throw new XlCallException();
            }
        }

        private static Application App => ExcelDnaUtil.Application as Application ?? throw new XlCallException();

        private static string BookName() => App.ActiveWorkbook.Name;

        private static string SheetName(ExcelReference reference)
        {
            return reference.SheetName ?? (string)((dynamic)App.ActiveSheet).Name;
        }

        /// <summary>Excel quotes a sheet name holding anything but letters, digits, "_" and ".".</summary>
        private static string Quote(string name)
        {
            foreach (var c in name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '.' && c != '[' && c != ']')
                    return "'" + name.Replace("'", "''") + "'";
            }
            return name;
        }

        private static string Address(ExcelReference r, bool a1)
        {
            var first = Cell(r.RowFirst, r.ColumnFirst, a1);
            if (r.RowFirst == r.RowLast && r.ColumnFirst == r.ColumnLast) return first;
            return first + ":" + Cell(r.RowLast, r.ColumnLast, a1);
        }

        private static string Cell(int row, int column, bool a1)
        {
            if (!a1) return "R" + (row + 1) + "C" + (column + 1);
            var letters = new StringBuilder();
            for (var n = column + 1; n > 0; n = (n - 1) / 26)
                letters.Insert(0, (char)('A' + (n - 1) % 26));
            return "$" + letters + "$" + (row + 1);
        }
    }

    /// <summary>Stand-in for ExcelDna.Integration.XlCallException: Excel refused a C API call.</summary>
    public class XlCallException : System.Exception
    {
    }
}
