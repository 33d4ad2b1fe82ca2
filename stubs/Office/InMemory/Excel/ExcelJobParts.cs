// In-memory stand-in for the parts of Excel that the add-in's ribbon jobs reach: the selection (what
// Range.Select chose last), Application.InputBox asking the user for a range (answered from
// InputBoxAnswers, the addresses a user would pick; none left is a cancel, which Excel answers with
// False), Union and the areas of a range, Cut, Copy and PasteSpecial, ClearFormats, Delete with shift,
// the alignment, font and fill colour of cells, visible and blank cells, a new sheet, charts' chart
// and plot areas, a workbook's folder and save, ConvertFormula's reference kinds, wrapped text, the
// command bars (ExecuteMso recorded), the text functions UPPER, LOWER and PROPER of a text constant
// computed when written and again by Range.Calculate (every other formula stays uncomputed text), the
// cells' borders, Range.End as Ctrl+arrow walks the filled cells, the in-cell editing setting and the
// product code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using XL = Microsoft.Office.Interop.Excel;

namespace OfficeStandIn.Excel
{
    public partial class ExcelApplication
    {
        /// <summary>The build of Excel 2016's first release (16.0.4266).</summary>
        public override int Build => 4266;

        /// <summary>What the user selected last (a range), or null.</summary>
        public object SelectedObject { get; set; }

        /// <summary>The answers the user gives, one per InputBox, in order.</summary>
        public Queue<string> InputBoxAnswers { get; } = new Queue<string>();

        public override dynamic Selection => SelectedObject;

        /// <summary>The range last copied (Range.Copy without a destination), or null.</summary>
        public RangeObject CopiedRange { get; set; }

        public override XL.RangeProperty Range => new XL.RangeProperty((cell1, cell2) => ResolveRange(cell1, cell2));

        public OfficeStandIn.Core.CommandBarsObject CommandBarsObject { get; } = new OfficeStandIn.Core.CommandBarsObject();

        public override Microsoft.Office.Core.CommandBars CommandBars => CommandBarsObject;

        public override bool UseSystemSeparators { get; set; } = true;

        public override string ThousandsSeparator { get; set; } = ",";

        public override XL.XlCutCopyMode CutCopyMode { get; set; }

        /// <summary>Whether cells are edited in place (Excel's option, on until changed).</summary>
        public override bool EditDirectlyInCell { get; set; } = true;

        /// <summary>
        /// Office 2016's product code for Excel; its fourth group starts with 1 in a 64-bit process and
        /// 0 in a 32-bit one, as Office marks its bitness there.
        /// </summary>
        public override string ProductCode => "{90160000-0016-0000-" + (Environment.Is64BitProcess ? "1" : "0") + "000-0000000FF1CE}";

        /// <summary>Type 8 asks for a range: the answer is resolved as an address; other types give the text typed.</summary>
        public override dynamic InputBox(string Prompt, object Title = null, object Default = null, object Left = null, object Top = null, object HelpFile = null, object HelpContextID = null, object Type = null)
        {
            if (InputBoxAnswers.Count == 0) return false;
            var answer = InputBoxAnswers.Dequeue();
            return Type is int type && type == 8 ? (object)ResolveRange(answer, null) : answer;
        }

        private static readonly Regex CellReference = new Regex(@"(?<![A-Za-z0-9_.$])\$?([A-Za-z]{1,3})\$?(\d+)(?![A-Za-z0-9_(])");

        /// <summary>
        /// The A1 references of a formula rewritten as absolute, absolute row, absolute column or
        /// relative (ToAbsolute); text in quotes is left alone. A1 to A1 only.
        /// </summary>
        public override dynamic ConvertFormula(object Formula, XL.XlReferenceStyle FromReferenceStyle, object ToReferenceStyle = null, object ToAbsolute = null, object RelativeTo = null)
        {
            var type = ToAbsolute == null || ToAbsolute == Type.Missing ? XL.XlReferenceType.xlAbsolute : (XL.XlReferenceType)Convert.ToInt32(ToAbsolute, CultureInfo.InvariantCulture);
            bool row = type == XL.XlReferenceType.xlAbsolute || type == XL.XlReferenceType.xlAbsRowRelColumn;
            bool column = type == XL.XlReferenceType.xlAbsolute || type == XL.XlReferenceType.xlRelRowAbsColumn;
            var parts = Convert.ToString(Formula, CultureInfo.InvariantCulture).Split('"');
            for (var i = 0; i < parts.Length; i += 2)
                parts[i] = CellReference.Replace(parts[i], m => (column ? "$" : "") + m.Groups[1].Value + (row ? "$" : "") + m.Groups[2].Value);
            return string.Join("\"", parts);
        }

        public override XL.Range Union(XL.Range Arg1, XL.Range Arg2, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null, object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null, object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null)
            => AreasRange.Of(((RangeObject)Arg1).AreaList.Concat(((RangeObject)Arg2).AreaList));
    }

    public partial class SheetsObject
    {
        /// <summary>A new worksheet before the active one, made active, as Excel's Sheets.Add().</summary>
        public override dynamic Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            var sheet = new WorksheetObject(_workbook, "Sheet" + (Items.Count + 1));
            Items.Insert(Math.Max(0, Items.IndexOf(_workbook.ActiveWorksheet)), sheet);
            _workbook.ActiveWorksheet = sheet;
            return sheet;
        }
    }

    public partial class WorkbookObject
    {
        public override string Password { get; set; } = "";

        /// <summary>The folder the workbook was saved in; empty while it was never saved.</summary>
        public string SavedFolder { get; set; } = "";

        public override string Path => SavedFolder;

        public override bool Saved { get; set; }

        public override void Save() => Saved = true;

        /// <summary>The chart the user selected, or null.</summary>
        public ChartObject SelectedChart { get; set; }

        public override XL.Chart ActiveChart => SelectedChart;
    }

    /// <summary>A chart: its area's size and its plot area's place and size, outer and inside.</summary>
    public class ChartObject : XL.Chart, XL.ChartArea, XL.PlotArea
    {
        public XL.ChartArea ChartArea => this;

        public XL.PlotArea PlotArea => this;

        double XL.ChartArea.Height { get; set; }

        double XL.ChartArea.Width { get; set; }

        public double Top { get; set; }

        public double Left { get; set; }

        public double Height { get; set; }

        public double Width { get; set; }

        public double InsideTop { get; set; }

        public double InsideLeft { get; set; }

        public double InsideHeight { get; set; }

        public double InsideWidth { get; set; }

        public string Name { get; set; }

        public event XL.ChartEvents_SelectEventHandler Select { add { } remove { } }

        public XL.ChartTitle ChartTitle => throw new NotSupportedException();

        public bool HasTitle { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public dynamic Axes(object Type = null, XL.XlAxisGroup AxisGroup = XL.XlAxisGroup.xlPrimary) => throw new NotSupportedException();

        public Microsoft.Office.Core.XlChartType ChartType { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public XL.PivotLayout PivotLayout => throw new NotSupportedException();

        public XL.Shapes Shapes => throw new NotSupportedException();

        public int Type { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public dynamic get_HasAxis(object Index1 = null, object Index2 = null) => throw new NotSupportedException();

        public void Paste(object Type = null) => throw new NotSupportedException();

        public dynamic SeriesCollection(object Index = null) => throw new NotSupportedException();

        public bool Export(string Filename, object FilterName = null, object Interactive = null) => throw new NotSupportedException();
    }

    public partial class WorksheetObject
    {
        /// <summary>Fill colour (RGB) of the cells that have one; the others are white, as Excel reads them.</summary>
        public Dictionary<(int Row, int Column), double> FillColorMap { get; } = new Dictionary<(int Row, int Column), double>();
    }

    public partial class CellData
    {
        public XL.XlHAlign HorizontalAlignment { get; set; } = XL.XlHAlign.xlHAlignGeneral;

        public bool WrapText { get; set; }

        /// <summary>The cell's font: Bold, Italic, Underline, Color, Name, Size, with Excel's defaults until set.</summary>
        public Dictionary<string, object> Font { get; } = new Dictionary<string, object>();

        /// <summary>The cell's own edges that were set (left, top, bottom, right): LineStyle, Weight, Color.</summary>
        public Dictionary<XL.XlBordersIndex, Dictionary<string, object>> Edges { get; } = new Dictionary<XL.XlBordersIndex, Dictionary<string, object>>();
    }

    /// <summary>
    /// A border of a range: the cells' edges it stands for (the range's outer edge, or between its cells for
    /// xlInsideVertical and xlInsideHorizontal). A value all edges share, or null when they differ; Excel's
    /// defaults (no line, thin, black) where none was set. One line is shared by the two cells it parts: an
    /// edge a cell has not set reads its neighbour's facing edge, and setting an edge sets the neighbour's too
    /// where that cell holds anything.
    /// </summary>
    public class BorderObject : XL.Border
    {
        private static readonly Dictionary<string, object> Defaults = new Dictionary<string, object>
        {
            ["LineStyle"] = (int)XL.XlLineStyle.xlLineStyleNone, ["Weight"] = (int)XL.XlBorderWeight.xlThin, ["Color"] = 0.0,
        };

        private readonly List<(RangeObject Cell, XL.XlBordersIndex Edge)> _edges;

        public BorderObject(List<(RangeObject Cell, XL.XlBordersIndex Edge)> edges)
        {
            _edges = edges;
        }

        private static (int Row, int Column, XL.XlBordersIndex Edge) Facing(RangeObject cell, XL.XlBordersIndex edge)
        {
            switch (edge)
            {
                case XL.XlBordersIndex.xlEdgeLeft: return (cell.FirstRow, cell.FirstColumn - 1, XL.XlBordersIndex.xlEdgeRight);
                case XL.XlBordersIndex.xlEdgeRight: return (cell.FirstRow, cell.FirstColumn + 1, XL.XlBordersIndex.xlEdgeLeft);
                case XL.XlBordersIndex.xlEdgeTop: return (cell.FirstRow - 1, cell.FirstColumn, XL.XlBordersIndex.xlEdgeBottom);
                default: return (cell.FirstRow + 1, cell.FirstColumn, XL.XlBordersIndex.xlEdgeTop);
            }
        }

        private static object Read(RangeObject cell, XL.XlBordersIndex edge, string name)
        {
            var map = cell.Sheet.CellMap;
            if (map.TryGetValue((cell.FirstRow, cell.FirstColumn), out var data) && data.Edges.TryGetValue(edge, out var own) && own.TryGetValue(name, out var value)) return value;
            var (row, column, facing) = Facing(cell, edge);
            return map.TryGetValue((row, column), out var next) && next.Edges.TryGetValue(facing, out var other) && other.TryGetValue(name, out var shared) ? shared : Defaults[name];
        }

        private object Get(string name)
        {
            var values = _edges.Select(e => Read(e.Cell, e.Edge, name)).Distinct().Take(2).ToList();
            return values.Count == 1 ? values[0] : null;
        }

        private void Set(string name, object value)
        {
            if (value is Enum) value = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            foreach (var (cell, edge) in _edges)
            {
                Write(cell.CellAt(), edge, name, value);
                var (row, column, facing) = Facing(cell, edge);
                if (cell.Sheet.CellMap.TryGetValue((row, column), out var next)) Write(next, facing, name, value);
            }
        }

        private static void Write(CellData data, XL.XlBordersIndex edge, string name, object value)
        {
            if (!data.Edges.TryGetValue(edge, out var values)) data.Edges[edge] = values = new Dictionary<string, object>();
            values[name] = value;
        }

        public dynamic LineStyle { get => Get("LineStyle"); set => Set("LineStyle", value); }
        public dynamic Weight { get => Get("Weight"); set => Set("Weight", value); }
        public dynamic Color { get => Get("Color"); set => Set("Color", Convert.ToDouble(value, CultureInfo.InvariantCulture)); }
    }

    /// <summary>The borders of a range by index; LineStyle, Weight and Color on the whole stand for all six (every edge of every cell).</summary>
    public class BordersObject : XL.Borders
    {
        private static readonly XL.XlBordersIndex[] All =
        {
            XL.XlBordersIndex.xlEdgeLeft, XL.XlBordersIndex.xlEdgeTop, XL.XlBordersIndex.xlEdgeBottom, XL.XlBordersIndex.xlEdgeRight,
            XL.XlBordersIndex.xlInsideVertical, XL.XlBordersIndex.xlInsideHorizontal,
        };

        private readonly RangeObject _range;

        public BordersObject(RangeObject range)
        {
            _range = range;
        }

        private IEnumerable<(RangeObject Cell, XL.XlBordersIndex Edge)> Edges(XL.XlBordersIndex index)
        {
            foreach (var area in _range.AreaList)
                foreach (RangeObject cell in area)
                {
                    bool firstRow = cell.FirstRow == area.FirstRow, lastRow = cell.FirstRow == area.LastRow;
                    bool firstColumn = cell.FirstColumn == area.FirstColumn, lastColumn = cell.FirstColumn == area.LastColumn;
                    switch (index)
                    {
                        case XL.XlBordersIndex.xlEdgeLeft: if (firstColumn) yield return (cell, index); break;
                        case XL.XlBordersIndex.xlEdgeRight: if (lastColumn) yield return (cell, index); break;
                        case XL.XlBordersIndex.xlEdgeTop: if (firstRow) yield return (cell, index); break;
                        case XL.XlBordersIndex.xlEdgeBottom: if (lastRow) yield return (cell, index); break;
                        case XL.XlBordersIndex.xlInsideVertical: if (!lastColumn) yield return (cell, XL.XlBordersIndex.xlEdgeRight); break;
                        case XL.XlBordersIndex.xlInsideHorizontal: if (!lastRow) yield return (cell, XL.XlBordersIndex.xlEdgeBottom); break;
                    }
                }
        }

        private BorderObject Everything => new BorderObject(All.SelectMany(Edges).ToList());

        public dynamic LineStyle { get => Everything.LineStyle; set => Everything.LineStyle = value; }
        public dynamic Weight { get => Everything.Weight; set => Everything.Weight = value; }
        public dynamic Color { get => Everything.Color; set => Everything.Color = value; }

        public XL.Border Item(XL.XlBordersIndex Index) => new BorderObject(Edges(Index).ToList());

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public XL.Border this[XL.XlBordersIndex Index] => Item(Index);

        public IEnumerator GetEnumerator() => All.Select(Item).GetEnumerator();
    }

    /// <summary>The font of a range's cells: a value all cells share, or null when they differ.</summary>
    public class FontObject : XL.Font
    {
        private static readonly Dictionary<string, object> Defaults = new Dictionary<string, object>
        {
            ["Bold"] = false, ["Italic"] = false, ["Underline"] = (int)XL.XlUnderlineStyle.xlUnderlineStyleNone, ["Color"] = 0.0, ["Name"] = "Calibri", ["Size"] = 11.0,
        };

        private readonly RangeObject _range;

        public FontObject(RangeObject range)
        {
            _range = range;
        }

        private object Get(string name)
        {
            var values = _range.Cast<RangeObject>().Select(c => c.Sheet.CellMap.TryGetValue((c.FirstRow, c.FirstColumn), out var d) && d.Font.TryGetValue(name, out var v) ? v : Defaults[name]).Distinct().Take(2).ToList();
            return values.Count == 1 ? values[0] : null;
        }

        private void Set(string name, object value)
        {
            foreach (RangeObject cell in _range) cell.CellAt().Font[name] = value is Enum ? Convert.ToInt32(value, CultureInfo.InvariantCulture) : value;
        }

        public dynamic Bold { get => Get("Bold"); set => Set("Bold", value); }
        public dynamic Color { get => Get("Color"); set => Set("Color", Convert.ToDouble(value, CultureInfo.InvariantCulture)); }
        public dynamic Italic { get => Get("Italic"); set => Set("Italic", value); }
        public dynamic Name { get => Get("Name"); set => Set("Name", value); }
        public dynamic Size { get => Get("Size"); set => Set("Size", Convert.ToDouble(value, CultureInfo.InvariantCulture)); }
        public dynamic Underline { get => Get("Underline"); set => Set("Underline", value); }
    }

    public partial class RangeObject
    {
        private const double White = 16777215;

        internal virtual IEnumerable<RangeObject> AreaList => new[] { this };

        public override XL.Font Font => new FontObject(this);

        public override XL.Borders Borders => new BordersObject(this);

        internal CellData CellAt() => Data(FirstRow, FirstColumn, true);

        public override XL.Areas Areas => new AreasObject(AreaList.ToList());

        /// <summary>The range becomes the selection; its sheet becomes the active one.</summary>
        public override dynamic Select()
        {
            var workbook = (WorkbookObject)Sheet.Parent;
            workbook.ActiveWorksheet = Sheet;
            ((ExcelApplication)workbook.Application).SelectedObject = this;
            return true;
        }

        /// <summary>The cells' contents and formats move to the destination's top-left cell; the source is left empty.</summary>
        public override dynamic Cut(object Destination = null)
        {
            var target = (RangeObject)Destination;
            Move(Sheet.CellMap, target.Sheet.CellMap, target);
            Move(Sheet.FillColorMap, target.Sheet.FillColorMap, target);
            Move(Sheet.ColorIndexMap, target.Sheet.ColorIndexMap, target);
            return true;
        }

        private void Move<T>(IDictionary<(int Row, int Column), T> from, IDictionary<(int Row, int Column), T> to, RangeObject target)
        {
            var moved = Positions().Where(from.ContainsKey).ToDictionary(p => p, p => from[p]);
            foreach (var p in Positions()) from.Remove(p);
            for (var r = 0; r <= LastRow - FirstRow; r++)
                for (var c = 0; c <= LastColumn - FirstColumn; c++)
                {
                    var cell = (target.FirstRow + r, target.FirstColumn + c);
                    if (moved.TryGetValue((FirstRow + r, FirstColumn + c), out var data)) to[cell] = data;
                    else to.Remove(cell);
                }
        }

        public object HorizontalAlignment
        {
            get => Positions().Select(p => At(p)?.HorizontalAlignment ?? XL.XlHAlign.xlHAlignGeneral).Distinct().Count() == 1 ? (At((FirstRow, FirstColumn))?.HorizontalAlignment ?? XL.XlHAlign.xlHAlignGeneral) : null;
            set { foreach (var p in Positions()) Data(p.Row, p.Column, true).HorizontalAlignment = (XL.XlHAlign)Convert.ToInt32(value, CultureInfo.InvariantCulture); }
        }

        /// <summary>Whether the cells wrap their text: true or false when all cells agree, else null.</summary>
        public object WrapText
        {
            get => Positions().Select(p => At(p)?.WrapText ?? false).Distinct().Count() == 1 ? (At((FirstRow, FirstColumn))?.WrapText ?? false) : null;
            set { foreach (var p in Positions()) Data(p.Row, p.Column, true).WrapText = Convert.ToBoolean(value, CultureInfo.InvariantCulture); }
        }

        /// <summary>The sheet keeps no column widths or row heights: fitting them changes nothing kept here.</summary>
        public override dynamic AutoFit() => true;

        internal object FillColor
        {
            get
            {
                var colors = Positions().Select(p => Sheet.FillColorMap.TryGetValue(p, out var color) ? color : White).Distinct().Take(2).ToList();
                return colors.Count == 1 ? colors[0] : null;
            }
            set { foreach (var p in Positions()) Sheet.FillColorMap[p] = Convert.ToDouble(value, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Visible cells: the blocks of the range between hidden rows and columns, as areas. Blank cells:
        /// the empty cells of the range within the used range; none found is an error, as in Excel.
        /// </summary>
        public override XL.Range SpecialCells(XL.XlCellType Type, object Value = null)
        {
            if (Type == XL.XlCellType.xlCellTypeBlanks)
            {
                var used = (RangeObject)Sheet.UsedRange;
                var blanks = Positions().Where(p => p.Row <= used.LastRow && p.Column <= used.LastColumn && At(p)?.Value == null && At(p)?.Formula == null)
                    .OrderBy(p => p.Column).ThenBy(p => p.Row).Select(p => new RangeObject(Sheet, p.Row, p.Column, p.Row, p.Column)).ToList();
                if (blanks.Count == 0) throw new System.Runtime.InteropServices.COMException("No cells were found.");
                return AreasRange.Of(blanks);
            }
            if (Type != XL.XlCellType.xlCellTypeVisible) throw new NotSupportedException();
            var rows = Bands(FirstRow, LastRow, Sheet.HiddenRows);
            var columns = Bands(FirstColumn, LastColumn, Sheet.HiddenColumns);
            return AreasRange.Of(rows.SelectMany(r => columns.Select(c => new RangeObject(Sheet, r.First, c.First, r.Last, c.Last))));
        }

        private static List<(int First, int Last)> Bands(int first, int last, HashSet<int> hidden)
        {
            var bands = new List<(int First, int Last)>();
            int? start = null;
            for (var i = first; i <= last + 1; i++)
            {
                var visible = i <= last && !hidden.Contains(i);
                if (visible && start == null) start = i;
                if (!visible && start != null) { bands.Add((start.Value, i - 1)); start = null; }
            }
            return bands;
        }

        private ExcelApplication App => (ExcelApplication)((WorkbookObject)Sheet.Parent).Application;

        /// <summary>Copied to the destination as a whole, or, without one, kept for a later paste.</summary>
        public override dynamic Copy(object Destination = null)
        {
            if (Destination is RangeObject target) target.PasteFrom(this, XL.XlPasteType.xlPasteAll, false);
            else
            {
                App.CopiedRange = this;
                App.CutCopyMode = XL.XlCutCopyMode.xlCopy;
            }
            return true;
        }

        /// <summary>The copied range pasted from this range's first cell: all, formats only, or formulas or values with number formats; rows become columns when transposed.</summary>
        public override dynamic PasteSpecial(XL.XlPasteType Paste = XL.XlPasteType.xlPasteAll, XL.XlPasteSpecialOperation Operation = (XL.XlPasteSpecialOperation)(-4142), object SkipBlanks = null, object Transpose = null)
        {
            PasteFrom(App.CopiedRange, Paste, Transpose is bool t && t);
            return true;
        }

        private void PasteFrom(RangeObject source, XL.XlPasteType paste, bool transpose)
        {
            var cells = source.Positions().Select(p => (p, Data: source.At(p), Fill: source.Sheet.FillColorMap.TryGetValue(p, out var f) ? f : (double?)null,
                Index: source.Sheet.ColorIndexMap.TryGetValue(p, out var i) ? i : (int?)null)).ToList();
            foreach (var (p, data, fill, index) in cells)
            {
                int dr = p.Row - source.FirstRow, dc = p.Column - source.FirstColumn;
                var to = transpose ? (FirstRow + dc, FirstColumn + dr) : (FirstRow + dr, FirstColumn + dc);
                var cell = Data(to.Item1, to.Item2, true);
                var formats = paste == XL.XlPasteType.xlPasteAll || paste == XL.XlPasteType.xlPasteFormats;
                if (paste != XL.XlPasteType.xlPasteFormats)
                {
                    cell.Value = data?.Value;
                    cell.Formula = paste == XL.XlPasteType.xlPasteValuesAndNumberFormats ? null : data?.Formula;
                    cell.NumberFormat = data?.NumberFormat ?? "General";
                }
                if (!formats) continue;
                cell.NumberFormat = data?.NumberFormat ?? "General";
                cell.HorizontalAlignment = data?.HorizontalAlignment ?? XL.XlHAlign.xlHAlignGeneral;
                cell.Font.Clear();
                foreach (var font in data?.Font ?? new Dictionary<string, object>()) cell.Font[font.Key] = font.Value;
                cell.Edges.Clear();
                foreach (var edge in data?.Edges ?? new Dictionary<XL.XlBordersIndex, Dictionary<string, object>>()) cell.Edges[edge.Key] = new Dictionary<string, object>(edge.Value);
                if (fill.HasValue) Sheet.FillColorMap[to] = fill.Value; else Sheet.FillColorMap.Remove(to);
                if (index.HasValue) Sheet.ColorIndexMap[to] = index.Value; else Sheet.ColorIndexMap.Remove(to);
            }
        }

        /// <summary>Number format, alignment, font, borders and fill back to Excel's defaults; contents stay.</summary>
        public override dynamic ClearFormats()
        {
            foreach (var p in Positions())
            {
                if (At(p) is CellData data)
                {
                    data.NumberFormat = "General";
                    data.HorizontalAlignment = XL.XlHAlign.xlHAlignGeneral;
                    data.Font.Clear();
                    data.Edges.Clear();
                    if (data.Value == null && data.Formula == null) Sheet.CellMap.Remove(p);
                }
                Sheet.FillColorMap.Remove(p);
                Sheet.ColorIndexMap.Remove(p);
            }
            return true;
        }

        /// <summary>
        /// The cells of each area go; the cells below (xlShiftUp) or to the right (xlShiftToLeft) move
        /// into their place, the lowest or rightmost area first so that no area moves before its turn.
        /// </summary>
        public override dynamic Delete(object Shift = null)
        {
            var up = Shift is XL.XlDeleteShiftDirection direction && direction == XL.XlDeleteShiftDirection.xlShiftUp;
            foreach (var area in AreaList.OrderByDescending(a => up ? a.FirstRow : a.FirstColumn).ToList())
            {
                var map = area.Sheet.CellMap;
                foreach (var p in area.Positions().ToList()) map.Remove(p);
                var moving = map.Keys.Where(k => up
                    ? k.Column >= area.FirstColumn && k.Column <= area.LastColumn && k.Row > area.LastRow
                    : k.Row >= area.FirstRow && k.Row <= area.LastRow && k.Column > area.LastColumn).ToList();
                foreach (var k in moving)
                {
                    var data = map[k];
                    map.Remove(k);
                    map[up ? (k.Row - (area.LastRow - area.FirstRow + 1), k.Column) : (k.Row, k.Column - (area.LastColumn - area.FirstColumn + 1))] = data;
                }
            }
            return true;
        }

        /// <summary>The formulas of the range's cells computed again.</summary>
        public override dynamic Calculate()
        {
            foreach (var p in AreaList.SelectMany(a => a.Positions()))
                if (At(p) is CellData data && data.Formula != null) data.Value = Compute(data.Formula);
            return true;
        }

        /// <summary>
        /// The cell Ctrl+arrow reaches from the range's first cell: the last filled cell of the block it is
        /// in when the next cell is filled too, else the next filled cell that way, else the sheet's edge.
        /// </summary>
        public override XL.Range get_End(XL.XlDirection Direction)
        {
            int dr = Direction == XL.XlDirection.xlDown ? 1 : Direction == XL.XlDirection.xlUp ? -1 : 0;
            int dc = Direction == XL.XlDirection.xlToRight ? 1 : Direction == XL.XlDirection.xlToLeft ? -1 : 0;
            bool Filled(int r, int c) => At((r, c)) is CellData d && (d.Value != null || d.Formula != null);
            int row = FirstRow, column = FirstColumn;
            if (Filled(row, column) && Filled(row + dr, column + dc))
                while (Filled(row + dr, column + dc)) { row += dr; column += dc; }
            else
            {
                var next = Sheet.CellMap.Where(c => Filled(c.Key.Row, c.Key.Column)
                        && (dr != 0 ? c.Key.Column == column && (c.Key.Row - row) * dr > 0 : c.Key.Row == row && (c.Key.Column - column) * dc > 0))
                    .Select(c => c.Key).OrderBy(k => Math.Abs(k.Row - row) + Math.Abs(k.Column - column)).ToList();
                if (next.Count > 0) (row, column) = next[0];
                else (row, column) = (dr > 0 ? LastSheetRow : dr < 0 ? 1 : row, dc > 0 ? LastSheetColumn : dc < 0 ? 1 : column);
            }
            return new RangeObject(Sheet, row, column, row, column);
        }

        public override XL.EndProperty End => new XL.EndProperty(get_End);

        /// <summary>Excel's text functions of a text constant ("=PROPER(\"ab\")"); null for any other formula.</summary>
        private static object Compute(string formula)
        {
            var m = Regex.Match(formula, "^=(UPPER|LOWER|PROPER)\\(\"((?:[^\"]|\"\")*)\"\\)$", RegexOptions.IgnoreCase);
            if (!m.Success) return null;
            var text = m.Groups[2].Value.Replace("\"\"", "\"");
            switch (m.Groups[1].Value.ToUpperInvariant())
            {
                case "UPPER": return text.ToUpper(CultureInfo.CurrentCulture);
                case "LOWER": return text.ToLower(CultureInfo.CurrentCulture);
            }
            var proper = new StringBuilder(text.Length);
            for (var i = 0; i < text.Length; i++)
                proper.Append(i == 0 || !char.IsLetter(text[i - 1]) ? char.ToUpper(text[i], CultureInfo.CurrentCulture) : char.ToLower(text[i], CultureInfo.CurrentCulture));
            return proper.ToString();
        }
    }

    /// <summary>
    /// A range of several areas (a Ctrl-selection, a union): its first area gives its position; Count,
    /// the address and the cells cover all areas. In a union, areas that join into one block become one
    /// area, as Excel joins them.
    /// </summary>
    public class AreasRange : RangeObject
    {
        private readonly List<RangeObject> _areas;

        private AreasRange(List<RangeObject> areas) : base(areas[0].Sheet, areas[0].FirstRow, areas[0].FirstColumn, areas[0].LastRow, areas[0].LastColumn)
        {
            _areas = areas;
        }

        public static RangeObject Of(IEnumerable<RangeObject> ranges, bool join = true)
        {
            var areas = new List<RangeObject>();
            foreach (var range in ranges)
            {
                var last = join ? areas.LastOrDefault() : null;
                if (last != null && last.FirstColumn == range.FirstColumn && last.LastColumn == range.LastColumn && range.FirstRow == last.LastRow + 1)
                    areas[areas.Count - 1] = new RangeObject(last.Sheet, last.FirstRow, last.FirstColumn, range.LastRow, last.LastColumn);
                else if (last != null && last.FirstRow == range.FirstRow && last.LastRow == range.LastRow && range.FirstColumn == last.LastColumn + 1)
                    areas[areas.Count - 1] = new RangeObject(last.Sheet, last.FirstRow, last.FirstColumn, last.LastRow, range.LastColumn);
                else areas.Add(range);
            }
            return areas.Count == 1 ? areas[0] : new AreasRange(areas);
        }

        internal override IEnumerable<RangeObject> AreaList => _areas;

        public override int Count => _areas.Sum(a => a.Count);

        public override string get_Address(object RowAbsolute = null, object ColumnAbsolute = null, XL.XlReferenceStyle ReferenceStyle = XL.XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
            => string.Join(",", _areas.Select(a => a.get_Address(RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo)));

        public override IEnumerator GetEnumerator() => _areas.SelectMany(a => a.Cast<object>()).GetEnumerator();
    }

    public class AreasObject : XL.Areas
    {
        private readonly List<RangeObject> _areas;

        public AreasObject(List<RangeObject> areas)
        {
            _areas = areas;
        }

        public int Count => _areas.Count;

        public XL.Range Item(int Index) => _areas[Index - 1];

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public XL.Range this[int Index] => Item(Index);

        public IEnumerator GetEnumerator() => _areas.GetEnumerator();
    }
}
