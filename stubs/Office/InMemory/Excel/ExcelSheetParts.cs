// In-memory stand-in for the parts of Excel's sheets that the worksheet functions of 001 read: a cell's
// fill colour index, merged areas, hidden rows and columns, shapes by name (and pictures the library inserts),
// workbook names, slicers, Find, the rows and columns of a range, the worksheet functions Excel offers to code
// (WorksheetFunction), references written with their workbook and sheet ("[Book1]Sheet1!$A$1"), and
// late-bound sheet.Cells(row, column) as COM reads it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Office.Core;
using XL = Microsoft.Office.Interop.Excel;

namespace OfficeStandIn.Excel
{
    public partial class ExcelApplication
    {
        private static readonly Regex SheetReference = new Regex(@"^(?:'(?<quoted>(?:[^']|'')+)'|(?<plain>[^'!]+))!(?<address>.+)$");

        public override XL.WorksheetFunction WorksheetFunction => new WorksheetFunctionObject();

        /// <summary>
        /// A range by address: "A1:B2" on the active sheet, or "Sheet1!A1", "'My sheet'!A1" and
        /// "[Book1]Sheet1!$A$1" on the sheet (and workbook) named.
        /// </summary>
        public RangeObject ResolveRange(object cell1, object cell2)
        {
            if (cell1 is RangeObject range) return range.Sheet.GetRange(cell1, cell2);
            var text = Convert.ToString(cell1, CultureInfo.InvariantCulture) ?? "";
            var match = SheetReference.Match(text);
            if (!match.Success) return Active.ActiveWorksheet.GetRange(text, cell2);

            var sheetName = match.Groups["quoted"].Success ? match.Groups["quoted"].Value.Replace("''", "'") : match.Groups["plain"].Value;
            var workbook = Active;
            var book = Regex.Match(sheetName, @"^\[(?<book>[^\]]+)\](?<sheet>.+)$");
            if (book.Success)
            {
                // A workbook or sheet that is not open makes First throw InvalidOperationException
                // here, where Excel's Range call fails with a COMException.
                workbook = WorkbookList.Items.First(w => string.Equals(w.Name, book.Groups["book"].Value, StringComparison.OrdinalIgnoreCase));
                sheetName = book.Groups["sheet"].Value;
            }
            var sheet = workbook.SheetList.Items.First(s => string.Equals(s.Name, sheetName, StringComparison.OrdinalIgnoreCase));
            return sheet.GetRange(match.Groups["address"].Value, cell2);
        }
    }

    public partial class WorkbookObject
    {
        /// <summary>The workbook's names and the references they stand for ("Sheet1!$A$1:$B$2").</summary>
        public Dictionary<string, string> NameMap { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public List<SlicerCacheObject> SlicerCacheList { get; } = new List<SlicerCacheObject>();

        public override XL.SlicerCaches SlicerCaches => new SlicerCachesObject(SlicerCacheList);
    }

    public partial class WorksheetObject : IDynamicMetaObjectProvider
    {
        public const int NoColorIndex = -4142;

        private static readonly Regex CellAddress = new Regex(@"^\$?[A-Za-z]{1,3}\$?\d+(:\$?[A-Za-z]{1,3}\$?\d+)?$");

        /// <summary>Fill colour index of the cells that have one, by (row, column).</summary>
        public Dictionary<(int Row, int Column), int> ColorIndexMap { get; } = new Dictionary<(int Row, int Column), int>();

        public HashSet<int> HiddenRows { get; } = new HashSet<int>();

        public HashSet<int> HiddenColumns { get; } = new HashSet<int>();

        /// <summary>Merged areas as (first row, first column, last row, last column).</summary>
        public List<(int FirstRow, int FirstColumn, int LastRow, int LastColumn)> MergeAreas { get; } = new List<(int, int, int, int)>();

        public ShapesObject ShapeList { get; }

        public override XL.Shapes Shapes => ShapeList;

        private static bool IsCellAddress(string address) => CellAddress.IsMatch(address.Trim());

        /// <summary>The range a workbook name stands for; Excel refuses a name on another sheet.</summary>
        private RangeObject NamedRange(string name)
        {
            var workbook = (WorkbookObject)Parent;
            if (!workbook.NameMap.TryGetValue(name.Trim(), out var reference)) throw new COMException("Exception from HRESULT: 0x800A03EC");
            var range = ((ExcelApplication)workbook.Application).ResolveRange(reference.TrimStart('='), null);
            if (range.Sheet != this) throw new COMException("Exception from HRESULT: 0x800A03EC");
            return range;
        }

        public XL.Range CellAt(object row, object column) => Cells[row, column];

        DynamicMetaObject IDynamicMetaObjectProvider.GetMetaObject(Expression parameter) => new CellsCall(parameter, this);

        /// <summary>
        /// Late binding as COM does it for sheet.Cells(row, column): the Cells property indexed by row
        /// and column. Every other call binds as on any object.
        /// </summary>
        private sealed class CellsCall : DynamicMetaObject
        {
            public CellsCall(Expression expression, WorksheetObject sheet) : base(expression, BindingRestrictions.Empty, sheet)
            {
            }

            public override DynamicMetaObject BindInvokeMember(InvokeMemberBinder binder, DynamicMetaObject[] args)
            {
                if (binder.Name != nameof(Cells) || args.Length != 2) return base.BindInvokeMember(binder, args);
                var call = Expression.Call(Expression.Convert(Expression, typeof(WorksheetObject)), typeof(WorksheetObject).GetMethod(nameof(CellAt)),
                    Expression.Convert(args[0].Expression, typeof(object)), Expression.Convert(args[1].Expression, typeof(object)));
                return new DynamicMetaObject(Expression.Convert(call, binder.ReturnType), BindingRestrictions.GetTypeRestriction(Expression, LimitType));
            }
        }
    }

    public partial class RangeObject
    {
        private const int LastSheetRow = 1048576;
        private const int LastSheetColumn = 16384;

        private IEnumerable<(int Row, int Column)> Positions()
        {
            for (var r = FirstRow; r <= LastRow; r++)
                for (var c = FirstColumn; c <= LastColumn; c++)
                    yield return (r, c);
        }

        /// <summary>True when all cells answer yes, false when none does, null when mixed, as Excel's tri-state properties.</summary>
        private object AllOrNone(Func<(int Row, int Column), bool> test)
        {
            bool any = false, all = true;
            foreach (var position in Positions())
            {
                if (test(position)) any = true;
                else all = false;
                if (any && !all) return null;
            }
            return all;
        }

        private CellData At((int Row, int Column) position) => Sheet.CellMap.TryGetValue(position, out var data) ? data : null;

        private bool InMergeArea((int Row, int Column) p) => Sheet.MergeAreas.Any(a => p.Row >= a.FirstRow && p.Row <= a.LastRow && p.Column >= a.FirstColumn && p.Column <= a.LastColumn);

        public override dynamic HasFormula => AllOrNone(p => At(p)?.Formula != null);

        public override dynamic FormulaLocal
        {
            get => Formula;
            set => Formula = value;
        }

        public override dynamic MergeCells
        {
            get => AllOrNone(InMergeArea);
            set
            {
                Sheet.MergeAreas.RemoveAll(a => a.FirstRow <= LastRow && a.LastRow >= FirstRow && a.FirstColumn <= LastColumn && a.LastColumn >= FirstColumn);
                // A single cell is stored as a merged area here, so MergeCells then reads true,
                // and no values are cleared; Excel does not merge a single cell, and merging keeps
                // only the upper-left value.
                if (value is bool merge && merge) Sheet.MergeAreas.Add((FirstRow, FirstColumn, LastRow, LastColumn));
            }
        }

        public override XL.Range MergeArea
        {
            get
            {
                var area = Sheet.MergeAreas.FirstOrDefault(a => FirstRow >= a.FirstRow && FirstRow <= a.LastRow && FirstColumn >= a.FirstColumn && FirstColumn <= a.LastColumn);
                return area == default ? this : new RangeObject(Sheet, area.FirstRow, area.FirstColumn, area.LastRow, area.LastColumn);
            }
        }

        public override XL.Interior Interior => new InteriorObject(this);

        internal object ColorIndex
        {
            get
            {
                var indexes = Positions().Select(p => Sheet.ColorIndexMap.TryGetValue(p, out var i) ? i : WorksheetObject.NoColorIndex).Distinct().Take(2).ToList();
                return indexes.Count == 1 ? indexes[0] : null;
            }
            set
            {
                foreach (var p in Positions())
                {
                    // Any integer is stored as a colour index here, whereas Excel refuses indexes
                    // outside its palette apart from its special constants.
                    var index = Convert.ToInt32(value, CultureInfo.InvariantCulture);
                    if (index == WorksheetObject.NoColorIndex) Sheet.ColorIndexMap.Remove(p);
                    else Sheet.ColorIndexMap[p] = index;
                }
            }
        }

        public override XL.Range EntireRow => new RangeObject(Sheet, FirstRow, 1, LastRow, LastSheetColumn);

        public override XL.Range EntireColumn => new RangeObject(Sheet, 1, FirstColumn, LastSheetRow, LastColumn);

        /// <summary>Only whole rows or whole columns can be hidden, as in Excel.</summary>
        public override dynamic Hidden
        {
            get
            {
                if (FirstColumn == 1 && LastColumn == LastSheetColumn)
                    return Enumerable.Range(FirstRow, LastRow - FirstRow + 1).All(Sheet.HiddenRows.Contains);
                if (FirstRow == 1 && LastRow == LastSheetRow)
                    return Enumerable.Range(FirstColumn, LastColumn - FirstColumn + 1).All(Sheet.HiddenColumns.Contains);
                throw new COMException("Unable to get the Hidden property of the Range class");
            }
            set
            {
                // The whole sheet is both whole rows and whole columns: both are set.
                var hide = (bool)value;
                bool rows = FirstColumn == 1 && LastColumn == LastSheetColumn, columns = FirstRow == 1 && LastRow == LastSheetRow;
                if (!rows && !columns) throw new COMException("Unable to set the Hidden property of the Range class");
                if (rows) { if (hide) Sheet.HiddenRows.UnionWith(Enumerable.Range(FirstRow, LastRow - FirstRow + 1)); else Sheet.HiddenRows.RemoveWhere(r => r >= FirstRow && r <= LastRow); }
                if (columns) { if (hide) Sheet.HiddenColumns.UnionWith(Enumerable.Range(FirstColumn, LastColumn - FirstColumn + 1)); else Sheet.HiddenColumns.RemoveWhere(c => c >= FirstColumn && c <= LastColumn); }
            }
        }

        /// <summary>
        /// The next (or previous) cell of the range matching What, by rows or by columns, starting
        /// after the After cell and wrapping round, the After cell itself last; null when none
        /// matches. "*" and "?" are wildcards; a value matches by its text, in part unless LookAt is
        /// xlWhole.
        /// </summary>
        public override XL.Range Find(object What, object After = null, object LookIn = null, object LookAt = null, object SearchOrder = null, XL.XlSearchDirection SearchDirection = XL.XlSearchDirection.xlNext, object MatchCase = null, object MatchByte = null, object SearchFormat = null)
        {
            // LookIn, MatchByte and SearchFormat are ignored, and settings left out fall back to
            // defaults on every call; Excel searches values or formulas as LookIn says and keeps
            // the last Find settings for later calls.
            var byColumns = SearchOrder is XL.XlSearchOrder order && order == XL.XlSearchOrder.xlByColumns;
            var whole = (LookAt is int || LookAt is Enum) && Convert.ToInt32(LookAt, CultureInfo.InvariantCulture) == 1; // xlWhole
            // "~" is not an escape here, so "~*" does not find a literal asterisk as it does in
            // Excel.
            var pattern = Regex.Escape(Convert.ToString(What, CultureInfo.InvariantCulture) ?? "").Replace(@"\*", ".*").Replace(@"\?", ".");
            var regex = new Regex(whole ? "^" + pattern + "$" : pattern, MatchCase is bool m && m ? RegexOptions.None : RegexOptions.IgnoreCase);

            (int, int) Key((int Row, int Column) p) => byColumns ? (p.Column, p.Row) : (p.Row, p.Column);
            var start = After is RangeObject after ? (after.FirstRow, after.FirstColumn) : (FirstRow, FirstColumn);
            var startKey = Key(start);
            var hits = Sheet.CellMap
                .Where(c => c.Key.Row >= FirstRow && c.Key.Row <= LastRow && c.Key.Column >= FirstColumn && c.Key.Column <= LastColumn)
                .Where(c => c.Value.Formula != null || c.Value.Value != null)
                .Where(c => regex.IsMatch(c.Value.Formula ?? Convert.ToString(c.Value.Value, CultureInfo.CurrentCulture)))
                .Select(c => c.Key)
                .OrderBy(p => Key(p))
                .ToList();
            if (hits.Count == 0) return null;
            var found = SearchDirection == XL.XlSearchDirection.xlPrevious
                ? hits.LastOrDefault(p => Key(p).CompareTo(startKey) < 0) is var before && before != default ? before : hits.Last()
                : hits.FirstOrDefault(p => Key(p).CompareTo(startKey) > 0) is var next && next != default ? next : hits.First();
            return new RangeObject(Sheet, found.Row, found.Column, found.Row, found.Column);
        }
    }

    /// <summary>The rows of a range: indexing and enumerating give whole rows of it.</summary>
    public class RangeRowsObject : RangeObject
    {
        public RangeRowsObject(WorksheetObject sheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
            : base(sheet, firstRow, firstColumn, lastRow, lastColumn)
        {
        }

        public override int Count => LastRow - FirstRow + 1;

        public override XL.Range Cells => new RangeObject(Sheet, FirstRow, FirstColumn, LastRow, LastColumn);

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public override dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                var row = FirstRow + Convert.ToInt32(RowIndex, CultureInfo.InvariantCulture) - 1;
                return new RangeObject(Sheet, row, FirstColumn, row, LastColumn);
            }
            set => throw new NotSupportedException();
        }

        public override IEnumerator GetEnumerator()
        {
            for (var r = FirstRow; r <= LastRow; r++) yield return new RangeObject(Sheet, r, FirstColumn, r, LastColumn);
        }
    }

    /// <summary>The columns of a range: indexing and enumerating give whole columns of it.</summary>
    public class RangeColumnsObject : RangeObject
    {
        public RangeColumnsObject(WorksheetObject sheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
            : base(sheet, firstRow, firstColumn, lastRow, lastColumn)
        {
        }

        public override int Count => LastColumn - FirstColumn + 1;

        public override XL.Range Cells => new RangeObject(Sheet, FirstRow, FirstColumn, LastRow, LastColumn);

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public override dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                var column = FirstColumn + Convert.ToInt32(RowIndex, CultureInfo.InvariantCulture) - 1;
                return new RangeObject(Sheet, FirstRow, column, LastRow, column);
            }
            set => throw new NotSupportedException();
        }

        public override IEnumerator GetEnumerator()
        {
            for (var c = FirstColumn; c <= LastColumn; c++) yield return new RangeObject(Sheet, FirstRow, c, LastRow, c);
        }
    }

    public class InteriorObject : XL.Interior
    {
        private readonly RangeObject _range;

        public InteriorObject(RangeObject range)
        {
            _range = range;
        }

        /// <summary>Fill colour as RGB; white without a fill, null when the cells differ.</summary>
        public dynamic Color
        {
            get => _range.FillColor;
            set => _range.FillColor = value;
        }

        /// <summary>Palette index of the fill; xlColorIndexNone (-4142) without one, null when the cells differ.</summary>
        public dynamic ColorIndex
        {
            get => _range.ColorIndex;
            set => _range.ColorIndex = value;
        }
    }

    public partial class ShapesObject : ShapesBase
    {
        public List<ShapeObject> Items { get; } = new List<ShapeObject>();

        public ShapeObject AddNamed(string name)
        {
            var shape = new ShapeObject(this, MsoShapeType.msoAutoShape) { Name = name };
            Items.Add(shape);
            return shape;
        }

        /// <summary>A picture from a file, at its own size (in points) where the width and height are -1.</summary>
        public override XL.Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width = -1, float Height = -1)
        {
            // LinkToFile and SaveWithDocument are ignored here; Excel links the picture to the
            // file when LinkToFile is true.
            using (var image = System.Drawing.Image.FromFile(Filename))
            {
                var shape = AddNamed("Picture " + (Items.Count + 1));
                shape.Left = Left;
                shape.Top = Top;
                shape.Width = Width < 0 ? image.Width * 72f / image.HorizontalResolution : Width;
                shape.Height = Height < 0 ? image.Height * 72f / image.VerticalResolution : Height;
                return shape;
            }
        }

        public override int Count => Items.Count;

        public override XL.Shape Item(object Index)
        {
            if (Index is string name)
                return Items.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("The item with the specified name wasn't found.");
            return Items[Convert.ToInt32(Index, CultureInfo.InvariantCulture) - 1];
        }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public override XL.Shape this[object Index] => Item(Index);

        public override IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public partial class ShapeObject : ShapeBase
    {
        public override string Name { get; set; }

        public override float Left { get; set; }

        public override float Top { get; set; }

        public override float Width { get; set; }

        public override float Height { get; set; }

        public override string AlternativeText { get; set; }

        public override MsoTriState LockAspectRatio { get; set; }
    }

    public class SlicerCachesObject : XL.SlicerCaches
    {
        private readonly List<SlicerCacheObject> _items;

        public SlicerCachesObject(List<SlicerCacheObject> items)
        {
            _items = items;
        }

        public int Count => _items.Count;

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public XL.SlicerCache this[object Index] => Index is string name
            ? _items.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("The item with the specified name wasn't found.")
            : _items[Convert.ToInt32(Index, CultureInfo.InvariantCulture) - 1];

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public class SlicerCacheObject : XL.SlicerCache, XL.SlicerItems
    {
        public SlicerCacheObject(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public List<SlicerItemObject> Items { get; } = new List<SlicerItemObject>();

        public XL.SlicerItems SlicerItems => this;

        public int Count => Items.Count;

        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public class SlicerItemObject : XL.SlicerItem
    {
        public SlicerItemObject(string name, bool selected)
        {
            Name = name;
            Selected = selected;
        }

        public string Name { get; }

        public bool Selected { get; set; }
    }

    /// <summary>
    /// The worksheet functions code calls through Application.WorksheetFunction. Ranges and arrays
    /// give their numbers (text, logical values and empty cells are left out); a failure throws as
    /// Excel's COM call does.
    /// </summary>
    public class WorksheetFunctionObject : XL.WorksheetFunction
    {
        private static IEnumerable<object> Items(object argument)
        {
            switch (argument)
            {
                case null:
                    yield break;
                case RangeObject range:
                    foreach (var value in Items((object)range.get_Value())) yield return value;
                    break;
                case Array array:
                    foreach (var value in array) yield return value;
                    break;
                default:
                    if (argument != Type.Missing) yield return argument;
                    break;
            }
        }

        private static IEnumerable<double> Numbers(params object[] arguments)
        {
            foreach (var argument in arguments)
            {
                var direct = !(argument is RangeObject) && !(argument is Array);
                foreach (var value in Items(argument))
                {
                    if (value is double || value is int || value is long || value is float || value is decimal) yield return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    else if (direct && value is bool b) yield return b ? 1 : 0;
                    else if (direct && value is string s)
                        yield return double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out var d) ? d : throw new COMException("Unable to get the property of the WorksheetFunction class");
                }
            }
        }

        public double Count(object Arg1, object Arg2 = null) => Numbers(Arg1, Arg2).Count();

        public double Sum(object Arg1, object Arg2 = null) => Numbers(Arg1, Arg2).Sum();

        public double SumSq(object Arg1, object Arg2 = null) => Numbers(Arg1, Arg2).Sum(x => x * x);

        public double Round(object Arg1, object Arg2)
        {
            var value = Numbers(Arg1).Single();
            var digits = (int)Math.Truncate(Numbers(Arg2).Single());
            if (digits >= 0) return Math.Round(value, Math.Min(digits, 15), MidpointRounding.AwayFromZero);
            var factor = Math.Pow(10, -digits);
            return Math.Round(value / factor, MidpointRounding.AwayFromZero) * factor;
        }

        /// <summary>Products of the matching entries, summed; arrays of different sizes are refused.</summary>
        public double SumProduct(object Arg1, object Arg2 = null)
        {
            var first = Items(Arg1).ToList();
            if (Arg2 == null || Arg2 == Type.Missing) return first.Sum(AsNumber);
            var second = Items(Arg2).ToList();
            // Only the numbers of entries are compared here, so a 2-by-1 and a 1-by-2 range are
            // multiplied pairwise; Excel requires arrays of the same dimensions.
            if (first.Count != second.Count) throw new COMException("Unable to get the SumProduct property of the WorksheetFunction class");
            return first.Zip(second, (a, b) => AsNumber(a) * AsNumber(b)).Sum();
        }

        private static double AsNumber(object value) => value is double || value is int || value is long || value is float || value is decimal ? Convert.ToDouble(value, CultureInfo.InvariantCulture) : 0;
    }
}
