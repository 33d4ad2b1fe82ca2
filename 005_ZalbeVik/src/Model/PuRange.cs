/*
 * Wraps an Excel Range and breaks its A1 address into a start row and column plus a row and column
 * count. It also offers a sheet-qualified address, naming, selection and a merged-cell check. The
 * constructors parse the address once, and the other members then read the live Range.
 */
using System;
using System.Linq;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Excel;
using ZalbeVik.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using XlReferenceStyle = Microsoft.Office.Interop.Excel.XlReferenceStyle;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{
    /// <summary>
    /// The numeric fields are 1-based and are set once by Initialize from the address. If parsing
    /// fails they keep their defaults of 0.
    /// </summary>
    internal class PuRange
    {
        public int StartColumn { get; set; }
        public int StartRow { get; set; }
        public int Rows { get; set; }
        public int Columns { get; set; }
        public string AddressExcel { get; set; }
        public string Address { get; set; }

        public Worksheet Worksheet => Range.Parent as Worksheet;

        public string FullAddress
        {
            get
            {
                // The sheet prefix is added only when the range lies on a sheet other than the
                // active one. Quotes in the name are doubled, so sheet Q1's Data gives 'Q1''s
                // Data'!B3.
                if (Worksheet != null && Worksheet.Name != ConstantsExcel.Instance.ActiveSheet.Name)
                {
                    return "'" + Worksheet.Name.Replace("'", "''") + "'!" + Address;
                }

                return Address;
            }
        }

        public Range Range { get; set; }

        public string SheetName => (Range.Parent as Worksheet)?.Name;

        public float Left => Convert.ToSingle(Range.Left);

        public float Top => Convert.ToSingle(Range.Top);

        public float Width => Convert.ToSingle(Range.Width);

        public string Name
        {
            // Reads the Name object that Excel returns and takes its text. The setter passes a
            // plain string to Excel.
            get => ((Microsoft.Office.Interop.Excel.Name)Range.Name).Name;
            set => Range.Name = value;
        }

        public static PuRange Create(string rangeAddress)
        {
            return new PuRange(ConstantsExcel.Instance.ActiveSheet.Range[rangeAddress]);
        }

        /// <summary>
        /// Asks Excel for the A1 address with its default absolute references, so it comes back in
        /// the "$B$3:$D$7" form that Initialize parses.
        /// </summary>
        public PuRange(Range range)
            : this(range.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1], range)
        {
        }

        public PuRange(string address, Range range)
        {
            AddressExcel = address;
            Range = range;
            Initialize(address);
        }

        private void Initialize(string address)
        {
            try
            {
                // Example: "$B$3:$D$7" splits into B, 3:, D, 7, giving StartColumn 2, StartRow 3,
                // Columns 4-2+1=3 and Rows 7-3+1=5. "$B$3" gives B and 3, so it is one cell.
                // Address becomes "B3:D7".
                string[] parts = address.Split(new char[] { '$' }, StringSplitOptions.RemoveEmptyEntries);
                string columnLetter = parts[0];
                StartColumn = ExcelCellAddressHelpers.ColumnLetterToColumnIndex(columnLetter, (BaseIndex)1);
                StartRow = Convert.ToInt32(parts[1].Replace(":", string.Empty));
                if (parts.Length > 2)
                {
                    var endColumn = ExcelCellAddressHelpers.ColumnLetterToColumnIndex(parts[2], (BaseIndex)1);
                    Columns = endColumn - StartColumn + 1;
                    var endRow = Convert.ToInt32(parts[3]);
                    Rows = endRow - StartRow + 1;
                }
                else
                {
                    Columns = 1;
                    Rows = 1;
                }

                Address = address.Replace("$", string.Empty);
            }
            catch (Exception e)
            {
                // A bad address is only logged, so the object survives with whatever fields were
                // set before the failure.
                LogHelper.Error(e);
            }
        }

        public void Select()
        {
            // Excel's Select fails on a range that is not on the active sheet, so that sheet is
            // activated first.
            if (Worksheet != null && Worksheet.Name != ConstantsExcel.Instance.ActiveSheet.Name)
            {
                Worksheet.Activate();
            }

            Range.Select();
        }

        public bool HasMergedCells()
        {
            // Walks every cell from the bottom-right back to the top-left through range-relative
            // 1-based indices, stopping at the first merged cell. The cost is up to Rows*Columns
            // COM calls.
            for (int i = Rows; i >= 1; i--)
            {
                for (int j = Columns; j >= 1; j--)
                {
                    var cell = (Range)Range.Cells[i, j];
                    if ((bool)cell.MergeCells)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A range known by its address only, with no live Excel range (the designer's samples).
        /// </summary>
        public PuRange(string address) : this(address, null) { }
    }
}
