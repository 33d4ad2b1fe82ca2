using ExcelDna.Integration;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DravaBex
{
    /// <summary>
    /// Contains methods for UDF and UDM. I am fed up... thanks for nothing Excel Datamodel...
    /// </summary>
    internal class UdfHelper
    {
        /// <summary>
        /// Return true is sheet exists, else false.
        /// </summary>
        /// <returns></returns>
        internal static bool IsSheetExists(string sheetName)
        {
            try
            {
                return GetSheet(sheetName) != null;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a sheet object, or null.
        /// </summary>
        /// <param name="sheetName"></param>
        internal static Worksheet GetSheet(string sheetName)
        {
            try
            {
                var application = ExcelDnaUtil.Application as Application;
                if (application == null) return null;

                // Only sheets of the active workbook are searched, and the name match is exact and
                // case-sensitive, so "sheet1" does not find "Sheet1".
                foreach (Worksheet worksheet in application.ActiveWorkbook.Worksheets)
                {
                    if (worksheet.Name != sheetName) continue;

                    return worksheet;
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Ritorns true if shape exists, else false.
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="shapeName"></param>
        /// <returns></returns>
        internal static bool IsShapeExists(string sheetName, string shapeName)
        {
            try
            {
                return GetShape(sheetName, shapeName) != null;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Returns a shape.
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="shapeName"></param>
        /// <returns></returns>
        internal static Shape GetShape(string sheetName, string shapeName)
        {
            try
            {
                var application = ExcelDnaUtil.Application as Application;
                // A missing sheet or shape throws from the indexer rather than returning null; the
                // catch below turns that into null.
                return application?.ActiveWorkbook.Worksheets[sheetName].Shapes[shapeName];
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Return true if a range exists, else false.
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="referenceRange"></param>
        /// <returns></returns>
        internal static bool IsRangeExists(string sheetName, string referenceRange)
        {
            try
            {
                return GetRange(sheetName, referenceRange) != null;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a range.
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="referenceRange"></param>
        /// <returns></returns>
        internal static Range GetRange(string sheetName, string referenceRange)
        {
            try
            {
                var application = ExcelDnaUtil.Application as Application;
                if (application == null) return null;

                // This text is checked before Excel is asked, so the lookup gives null for it
                // without touching the sheet.
                if (referenceRange == "Does not exists") return null;

                return application.ActiveWorkbook.Worksheets[sheetName].Range[referenceRange]; ;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Return the last used cell of a worksheet.
        /// </summary>
        /// <param name="sheet_name"></param>
        /// <returns></returns>
        internal static Range GetLastCell(string sheet_name)
        {
            try
            {
                var application = ExcelDnaUtil.Application as Application;
                if (application == null) return null;

                var excelWorkbook = application.ActiveWorkbook;

                // Checked first so an unknown name returns null before any search runs on the
                // sheet.
                if (!IsSheetExists(sheet_name)) return null;

                // Searching backwards by rows from A1 wraps to the bottom, so the first hit is the
                // lowest row holding any value. On an empty sheet Find returns null, the Row
                // access throws, and the method returns null.
                int lastRow = excelWorkbook.Sheets[sheet_name].Cells.Find("*", excelWorkbook.Sheets[sheet_name].Range["A1"],
                    Type.Missing, Type.Missing, XlSearchOrder.xlByRows, XlSearchDirection.xlPrevious).Row;
                // Same search by columns gives the rightmost used column, which may sit on a
                // different row than lastRow. With data at C10 and H2 the result is H10, a cell
                // that can itself be empty.
                int lastColumn = excelWorkbook.Sheets[sheet_name].Cells.Find("*", excelWorkbook.Sheets[sheet_name].Range["A1"],
                    Type.Missing, Type.Missing, XlSearchOrder.xlByColumns, XlSearchDirection.xlPrevious).Column;

                return excelWorkbook.Sheets[sheet_name].Cells(lastRow, lastColumn);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a range from an ExcelReference
        /// </summary>
        /// <param name="xlref"></param>
        /// <returns></returns>
        internal static Range ReferenceToRange(object xlref)
        {
            try
            {
                var range = xlref as ExcelReference;
                // Anything that is not an ExcelReference, such as a plain value passed to a UDF,
                // gives null instead of an error.
                if (range == null) return null;

                return ReferenceToRange(range);
            }
            catch (Exception)
            {
                return null;
            }
        }
        private static Range ReferenceToRange(ExcelReference xlref)
        {
            // Asks Excel for the A1-style text of the reference; passing true makes it include the
            // sheet name, so the range resolves on the right sheet.
            string address = (string)XlCall.Excel(XlCall.xlfReftext, xlref, true);
            Application app = ExcelDnaUtil.Application as Application;
            // This exception is caught by the public overload, which then returns null.
            if (app == null)
                throw new Exception("Could not retrieve application from Excel reference");

            return app.get_Range(address);
        }


        /// <summary>
        /// Convert the words found in the range to a list of string.
        /// </summary>
        /// <param name="range"></param>
        /// <returns></returns>
        internal static List<string> GetWords(Range range)
        {
            try
            {
                var result = new List<string>();
                if (range == null)
                {
                    return result;
                }

                // Iterating a Range yields one cell at a time, so a multi-cell range is read cell
                // by cell in Excel's order.
                foreach (Range rangeElement in range)
                {
                    // Text is the displayed value, so numbers split as they are formatted on
                    // screen, not as stored.
                    result.AddRange(GetWords(rangeElement.Text));
                }

                return result;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Convert the words inside a text to a list of string.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        internal static List<string> GetWords(string text)
        {
            try
            {
                // Double spaces are collapsed repeatedly because a single Replace leaves one
                // doubled space from every run of three or more.
                while (text.Contains("  "))
                {
                    text = text.Replace("  ", " ");
                }

                // Null text throws on Contains above and lands in the catch, so null and blank
                // text both give an empty list.
                if (string.IsNullOrWhiteSpace(text))
                {
                    return new List<string>();
                }

                // Only spaces separate words; tabs and line breaks stay inside a word.
                return text.Trim().Split(new[] {" "}, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }
    }
}
