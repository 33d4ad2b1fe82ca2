// In-memory stand-in for Excel's objects (Microsoft.Office.Interop.Excel): a plain application holding
// workbooks, worksheets and their cells (value, formula, number format), reached through ranges by
// A1 address or row and column. Only what the jobs reach is modelled; every other member comes from
// the generated *Base classes and throws NotSupportedException. Formulas are kept as text, not computed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using XL = Microsoft.Office.Interop.Excel;

namespace OfficeStandIn.Excel
{
    public partial class ExcelApplication : ApplicationBase
    {
        public ExcelApplication()
        {
            WorkbookList = new WorkbooksObject(this);
        }

        public WorkbooksObject WorkbookList { get; }

        public WorkbookObject Active { get; set; }

        public override XL.Workbooks Workbooks => WorkbookList;

        public override XL.Workbook ActiveWorkbook => Active;

        public override dynamic ActiveSheet => Active?.ActiveWorksheet;

        public override XL.Sheets Sheets => Active?.SheetList;

        public override string Name => "Microsoft Excel";

        public override string Version => "16.0";

        public override bool ScreenUpdating { get; set; } = true;

        public override XL.XlWindowState WindowState { get; set; } = XL.XlWindowState.xlNormal;

        public override bool DisplayAlerts { get; set; } = true;

        public override bool EnableEvents { get; set; } = true;

        /// <summary>
        /// Starts at the enum's default of 0 rather than xlCalculationAutomatic, which Excel
        /// reports by default.
        /// </summary>
        public override XL.XlCalculation Calculation { get; set; }

        public override XL.Range get_Range(object Cell1, object Cell2 = null) => ResolveRange(Cell1, Cell2);

        public override void Quit()
        {
        }
    }

    public class WorkbooksObject : WorkbooksBase
    {
        private readonly ExcelApplication _application;

        public WorkbooksObject(ExcelApplication application)
        {
            _application = application;
        }

        public List<WorkbookObject> Items { get; } = new List<WorkbookObject>();

        public WorkbookObject AddWorkbook(string name)
        {
            var workbook = new WorkbookObject(_application, name);
            Items.Add(workbook);
            _application.Active = workbook;
            return workbook;
        }

        public override int Count => Items.Count;

        public override XL.Workbook Add(object Template = null)
        {
            // The Template argument is ignored, and the new book always gets the single sheet
            // Sheet1, unlike Excel, which copies a given template or adds the number of sheets set
            // in its options.
            var workbook = AddWorkbook("Book" + (Items.Count + 1));
            workbook.SheetList.AddSheet("Sheet1");
            return workbook;
        }

        [System.Runtime.CompilerServices.IndexerName("_Default")]

        public override XL.Workbook this[object Index] => Index is string name ? Items.First(w => w.Name == name) : Items[Convert.ToInt32(Index) - 1];

        public override IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public partial class WorkbookObject : WorkbookBase
    {
        private readonly ExcelApplication _application;
        private readonly string _name;

        public WorkbookObject(ExcelApplication application, string name)
        {
            _application = application;
            _name = name;
            SheetList = new SheetsObject(this);
        }

        public SheetsObject SheetList { get; }

        public WorksheetObject ActiveWorksheet { get; set; }

        public override string Name => _name;

        public override string FullName => _name;

        public override XL.Application Application => _application;

        public override XL.Sheets Sheets => SheetList;

        public override XL.Sheets Worksheets => SheetList;

        public override dynamic ActiveSheet => ActiveWorksheet;

        public override bool ReadOnly => false;

        public override void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            // SaveChanges and Filename are ignored and nothing is written anywhere, unlike Excel,
            // which can save the workbook before closing it.
            _application.WorkbookList.Items.Remove(this);
            if (_application.Active == this) _application.Active = _application.WorkbookList.Items.LastOrDefault();
        }
    }

    public partial class SheetsObject : SheetsBase
    {
        private readonly WorkbookObject _workbook;

        public SheetsObject(WorkbookObject workbook)
        {
            _workbook = workbook;
        }

        public List<WorksheetObject> Items { get; } = new List<WorksheetObject>();

        public WorksheetObject AddSheet(string name)
        {
            var sheet = new WorksheetObject(_workbook, name);
            Items.Add(sheet);
            if (_workbook.ActiveWorksheet == null) _workbook.ActiveWorksheet = sheet;
            return sheet;
        }

        public override int Count => Items.Count;

        public override dynamic Item(object Index) => Index is string name ? Items.First(s => s.Name == name) : Items[Convert.ToInt32(Index) - 1];

        [System.Runtime.CompilerServices.IndexerName("_Default")]

        public override dynamic this[object Index] => Item(Index);

        public override IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public partial class WorksheetObject : WorksheetBase
    {
        private readonly WorkbookObject _workbook;

        public WorksheetObject(WorkbookObject workbook, string name)
        {
            _workbook = workbook;
            Name = name;
            ShapeList = new ShapesObject(this);
        }

        /// <summary>The cells that hold something, by (row, column), both from 1.</summary>
        public SortedDictionary<(int Row, int Column), CellData> CellMap { get; } = new SortedDictionary<(int Row, int Column), CellData>();

        public override string Name { get; set; }

        public override int Index => _workbook.SheetList.Items.IndexOf(this) + 1;

        public override dynamic Parent => _workbook;

        public override bool ProtectContents => false;

        public override XL.Range Cells => new RangeObject(this, 1, 1, 1048576, 16384);

        public override XL.Range Rows => new RangeRowsObject(this, 1, 1, 1048576, 16384);

        public override XL.Range Columns => new RangeColumnsObject(this, 1, 1, 1048576, 16384);

        public override XL.Range UsedRange
        {
            get
            {
                // Cells with contents or a fill, as Excel counts formatted cells in.
                var used = CellMap.Keys.Concat(FillColorMap.Keys).Concat(ColorIndexMap.Keys).ToList();
                if (used.Count == 0) return new RangeObject(this, 1, 1, 1, 1);
                return new RangeObject(this, used.Min(k => k.Row), used.Min(k => k.Column), used.Max(k => k.Row), used.Max(k => k.Column));
            }
        }

        public override XL.RangeProperty Range => new XL.RangeProperty((cell1, cell2) => GetRange(cell1, cell2));

        public override void Activate()
        {
            _workbook.ActiveWorksheet = this;
        }

        public override void Delete()
        {
            // Removes the sheet even when it is the only one or the active one; Excel refuses to
            // delete a workbook's only visible sheet.
            _workbook.SheetList.Items.Remove(this);
        }

        public RangeObject GetRange(object cell1, object cell2)
        {
            // "A1,B1": one area per address, kept apart as Excel keeps them (only Union joins them).
            if (cell1 is string list && list.Contains(",")) return AreasRange.Of(list.Split(',').Select(Parse), false);
            var first = cell1 is RangeObject r1 ? r1 : Parse(Convert.ToString(cell1, CultureInfo.InvariantCulture));
            if (cell2 == null || cell2 == Type.Missing) return first;
            var last = cell2 is RangeObject r2 ? r2 : Parse(Convert.ToString(cell2, CultureInfo.InvariantCulture));
            return new RangeObject(this, Math.Min(first.FirstRow, last.FirstRow), Math.Min(first.FirstColumn, last.FirstColumn), Math.Max(first.LastRow, last.LastRow), Math.Max(first.LastColumn, last.LastColumn));
        }

        private RangeObject Parse(string address)
        {
            if (!IsCellAddress(address)) return NamedRange(address);
            var parts = address.Replace("$", "").Split(':');
            var (r1, c1) = RangeObject.ParseCell(parts[0]);
            var (r2, c2) = parts.Length > 1 ? RangeObject.ParseCell(parts[1]) : (r1, c1);
            return new RangeObject(this, r1, c1, r2, c2);
        }
    }

    public partial class CellData
    {
        public object Value { get; set; }

        public string Formula { get; set; }

        public string NumberFormat { get; set; } = "General";
    }

    public partial class RangeObject : RangeBase
    {
        public RangeObject(WorksheetObject sheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            Sheet = sheet;
            FirstRow = firstRow;
            FirstColumn = firstColumn;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        public WorksheetObject Sheet { get; }

        public int FirstRow { get; }

        public int FirstColumn { get; }

        public int LastRow { get; }

        public int LastColumn { get; }

        private bool IsSingle => FirstRow == LastRow && FirstColumn == LastColumn;

        private CellData Data(int row, int column, bool create)
        {
            if (Sheet.CellMap.TryGetValue((row, column), out var data)) return data;
            if (!create) return null;
            data = new CellData();
            Sheet.CellMap[(row, column)] = data;
            return data;
        }

        public static (int Row, int Column) ParseCell(string cell)
        {
            var m = Regex.Match(cell.Trim().ToUpperInvariant(), @"^([A-Z]+)(\d+)$");
            if (!m.Success) throw new ArgumentException("Not an A1 cell address: " + cell);
            var column = m.Groups[1].Value.Aggregate(0, (n, ch) => n * 26 + (ch - 'A' + 1));
            return (int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture), column);
        }

        public static string ColumnName(int column)
        {
            var name = "";
            for (; column > 0; column = (column - 1) / 26) name = (char)('A' + (column - 1) % 26) + name;
            return name;
        }

        private string A1(bool absolute)
        {
            var d = absolute ? "$" : "";
            var first = d + ColumnName(FirstColumn) + d + FirstRow;
            return IsSingle ? first : first + ":" + d + ColumnName(LastColumn) + d + LastRow;
        }

        public override XL.AddressProperty Address => new XL.AddressProperty((rowAbsolute, columnAbsolute, style, external, relativeTo) => get_Address(rowAbsolute, columnAbsolute, style, external, relativeTo));

        public override string get_Address(object RowAbsolute = null, object ColumnAbsolute = null, XL.XlReferenceStyle ReferenceStyle = XL.XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
        {
            if (ReferenceStyle == XL.XlReferenceStyle.xlR1C1)
            {
                var first = "R" + FirstRow + "C" + FirstColumn;
                return IsSingle ? first : first + ":R" + LastRow + "C" + LastColumn;
            }
            // A false RowAbsolute makes both the row and the column relative, and ColumnAbsolute,
            // External and RelativeTo are ignored, unlike Excel, which sets row and column
            // separately; for B2, get_Address(false, true) gives B2 here but $B2 in Excel.
            var absolute = !(RowAbsolute is bool b && !b);
            return A1(absolute);
        }

        public override int Row => FirstRow;

        public override int Column => FirstColumn;

        public override int Count => (LastRow - FirstRow + 1) * (LastColumn - FirstColumn + 1);

        public override XL.Range Cells => this;

        public override XL.Range Rows => new RangeRowsObject(Sheet, FirstRow, FirstColumn, LastRow, LastColumn);

        public override XL.Range Columns => new RangeColumnsObject(Sheet, FirstRow, FirstColumn, LastRow, LastColumn);

        public override XL.Worksheet Worksheet => Sheet;

        public override dynamic Parent => Sheet;

        public override dynamic Value
        {
            get => get_Value();
            set => SetValues(value, false);
        }

        /// <summary>
        /// Value and Value2 return the same stored object in this stub; in Excel, Value gives dates
        /// and currency as dates and decimals, while Value2 gives them as plain numbers.
        /// </summary>
        public override dynamic Value2
        {
            get => get_Value();
            set => SetValues(value, false);
        }

        public override dynamic get_Value(object RangeValueDataType = null)
        {
            if (IsSingle) return Data(FirstRow, FirstColumn, false)?.Value;
            var values = Array.CreateInstance(typeof(object), new[] { LastRow - FirstRow + 1, LastColumn - FirstColumn + 1 }, new[] { 1, 1 });
            for (var r = FirstRow; r <= LastRow; r++)
                for (var c = FirstColumn; c <= LastColumn; c++)
                    values.SetValue(Data(r, c, false)?.Value, r - FirstRow + 1, c - FirstColumn + 1);
            return values;
        }

        public override dynamic Formula
        {
            // On a range of more than one cell the getter throws, unlike Excel, which returns an
            // array of the cells' formulas.
            get => IsSingle ? (Data(FirstRow, FirstColumn, false) is CellData d ? d.Formula ?? Convert.ToString(d.Value, CultureInfo.InvariantCulture) : "") : throw new NotSupportedException();
            set => SetValues(value, true);
        }

        /// <summary>
        /// The cell's NumberFormat is ignored and the stored value is converted with the current
        /// culture, unlike Excel, which returns the value as it is shown in its format.
        /// </summary>
        public override dynamic Text => Convert.ToString(IsSingle ? Data(FirstRow, FirstColumn, false)?.Value : null, CultureInfo.CurrentCulture) ?? "";

        public override dynamic NumberFormat
        {
            // On a range of more than one cell the getter throws, unlike Excel, which returns the
            // format the cells share, or null when their formats differ.
            get => IsSingle ? Data(FirstRow, FirstColumn, false)?.NumberFormat ?? "General" : throw new NotSupportedException();
            set
            {
                for (var r = FirstRow; r <= LastRow; r++)
                    for (var c = FirstColumn; c <= LastColumn; c++)
                        Data(r, c, true).NumberFormat = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        private void SetValues(object value, bool asFormula)
        {
            // A two-dimensional array is written out from the range's top left at its own full
            // size, running past the range when it is larger; Excel fills only the range, cropping
            // a larger array and putting #N/A where a smaller one runs out.
            if (value is Array array && array.Rank == 2)
            {
                int rowBase = array.GetLowerBound(0), columnBase = array.GetLowerBound(1);
                for (var r = 0; r < array.GetLength(0); r++)
                    for (var c = 0; c < array.GetLength(1); c++)
                        SetCell(FirstRow + r, FirstColumn + c, array.GetValue(rowBase + r, columnBase + c), asFormula);
                return;
            }
            for (var r = FirstRow; r <= LastRow; r++)
                for (var c = FirstColumn; c <= LastColumn; c++)
                    SetCell(r, c, value, asFormula);
        }

        private void SetCell(int row, int column, object value, bool asFormula)
        {
            var data = Data(row, column, true);
            if (value is RangeObject source) value = source.get_Value();
            if (value is string text && text.StartsWith("="))
            {
                data.Formula = text;
                data.Value = Compute(text);
            }
            else
            {
                data.Formula = null;
                data.Value = value;
            }
        }

        [System.Runtime.CompilerServices.IndexerName("_Default")]

        public override dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                if (RowIndex is string address && (ColumnIndex == null || ColumnIndex == Type.Missing)) return Sheet.GetRange(address, null);
                // One index counts the cells row by row, as Excel's Item(index) does.
                var single = ColumnIndex == null || ColumnIndex == Type.Missing;
                var index = Convert.ToInt32(RowIndex) - 1;
                var width = LastColumn - FirstColumn + 1;
                var row = FirstRow + (single ? index / width : index);
                var column = single ? FirstColumn + index % width : FirstColumn + Convert.ToInt32(ColumnIndex) - 1;
                return new RangeObject(Sheet, row, column, row, column);
            }
            set => ((RangeObject)this[RowIndex, ColumnIndex]).Value2 = value;
        }

        public override XL.Range get_Offset(object RowOffset = null, object ColumnOffset = null)
        {
            var dr = RowOffset == null || RowOffset == Type.Missing ? 0 : Convert.ToInt32(RowOffset);
            var dc = ColumnOffset == null || ColumnOffset == Type.Missing ? 0 : Convert.ToInt32(ColumnOffset);
            // The shifted range is not checked against the sheet's edges, unlike Excel, which
            // fails on an offset that goes above row 1 or left of column A.
            return new RangeObject(Sheet, FirstRow + dr, FirstColumn + dc, LastRow + dr, LastColumn + dc);
        }

        public override dynamic Clear()
        {
            for (var r = FirstRow; r <= LastRow; r++)
                for (var c = FirstColumn; c <= LastColumn; c++)
                    Sheet.CellMap.Remove((r, c));
            return true;
        }

        public override IEnumerator GetEnumerator()
        {
            for (var r = FirstRow; r <= LastRow; r++)
                for (var c = FirstColumn; c <= LastColumn; c++)
                    yield return new RangeObject(Sheet, r, c, r, c);
        }
    }
}
