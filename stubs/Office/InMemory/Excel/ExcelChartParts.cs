// In-memory stand-in for the parts of Excel that the chart jobs (mekko, sankey) reach: a range's place and
// size on its sheet (every column Excel's standard 48 points wide, every row 15 points high, hidden ones
// taking no room), a range named in its workbook, the workbook's theme colours, Calculate (nothing to
// compute: formulas stay text), and the drawing shapes of a sheet (rectangles, text boxes, connectors joined
// to a rectangle's connection sites) with their fill, line, text, font and effects, the shapes' selection,
// groups, z-order and delete.
// Text is not measured: a shape sized to fit its text keeps its size.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using XL = Microsoft.Office.Interop.Excel;
using EffectFormatObject = OfficeStandIn.PowerPoint.EffectFormatObject;
using OfficeThemeObject = OfficeStandIn.PowerPoint.OfficeThemeObject;
using Font2Base = OfficeStandIn.PowerPoint.Font2Base;
using MsoColorFormatBase = OfficeStandIn.PowerPoint.MsoColorFormatBase;
using MsoFillFormatBase = OfficeStandIn.PowerPoint.MsoFillFormatBase;
using ParagraphFormat2Base = OfficeStandIn.PowerPoint.ParagraphFormat2Base;

namespace OfficeStandIn.Excel
{
    public partial class ExcelApplication
    {
        /// <summary>
        /// Does nothing in this stub, unlike Excel, which recalculates the formulas of its open
        /// workbooks.
        /// </summary>
        public override void Calculate()
        {
        }
    }

    public partial class WorkbookObject
    {
        /// <summary>The workbook's theme, as a presentation's (its colours black until set).</summary>
        public OfficeThemeObject ThemeObject { get; } = new OfficeThemeObject();

        public override OfficeTheme Theme => ThemeObject;
    }

    public partial class RangeObject
    {
        private const double ColumnWidthPoints = 48;
        private const double RowHeightPoints = 15;

        /// <summary>
        /// Every column counts as 48 points and every row as 15, with hidden ones counting nothing,
        /// unlike Excel, which adds up each column's and each row's own width and height; with
        /// nothing hidden, a range starting at C2 has Left 2 × 48 = 96 and Top 1 × 15 = 15.
        /// </summary>
        private static double Span(int first, int last, double size, HashSet<int> hidden) => Enumerable.Range(first, Math.Max(0, last - first + 1)).Count(i => !hidden.Contains(i)) * size;

        public override dynamic Left => Span(1, FirstColumn - 1, ColumnWidthPoints, Sheet.HiddenColumns);

        public override dynamic Top => Span(1, FirstRow - 1, RowHeightPoints, Sheet.HiddenRows);

        public override dynamic Width => Span(FirstColumn, LastColumn, ColumnWidthPoints, Sheet.HiddenColumns);

        public override dynamic Height => Span(FirstRow, LastRow, RowHeightPoints, Sheet.HiddenRows);

        /// <summary>Naming a range adds the name to its workbook, standing for the range's absolute address on its sheet.</summary>
        public override dynamic Name
        {
            set => ((WorkbookObject)Sheet.Parent).NameMap[(string)value] = "'" + Sheet.Name.Replace("'", "''") + "'!" + get_Address();
        }
    }

    public partial class ShapesObject
    {
        private int _nextId = 1;

        public ShapesObject(WorksheetObject sheet)
        {
            Sheet = sheet;
        }

        public WorksheetObject Sheet { get; }

        internal int NextId() => _nextId++;

        private ShapeObject Add(MsoShapeType type, string name, float left, float top, float width, float height)
        {
            var shape = new ShapeObject(this, type) { Left = left, Top = top, Width = width, Height = height };
            shape.Name = name + " " + shape.ID;
            Items.Add(shape);
            return shape;
        }

        public override XL.Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height)
        {
            var shape = Add(MsoShapeType.msoAutoShape, "Shape", Left, Top, Width, Height);
            shape.AutoShapeType = Type;
            return shape;
        }

        /// <summary>
        /// The Orientation argument is ignored in this stub, unlike Excel, which sets the new text
        /// box's text orientation from it.
        /// </summary>
        public override XL.Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
            => Add(MsoShapeType.msoTextBox, "TextBox", Left, Top, Width, Height);

        /// <summary>A connector from its begin point to its end point.</summary>
        public override XL.Shape AddConnector(MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY)
        {
            // The connector Type argument (straight, elbow or curved) is ignored here; only the
            // two end points are kept, unlike Excel, which draws the connector in the kind asked
            // for.
            var shape = Add(MsoShapeType.msoAutoShape, "Connector", 0, 0, 0, 0);
            shape.Connect((BeginX, BeginY), (EndX, EndY));
            return shape;
        }
    }

    /// <summary>A drawing shape of a sheet, or a group holding its items.</summary>
    public partial class ShapeObject
    {
        private readonly ShapesObject _shapes;
        private readonly MsoShapeType _type;

        public ShapeObject(ShapesObject shapes, MsoShapeType type)
        {
            _shapes = shapes;
            _type = type;
            ID = shapes.NextId();
        }

        public override int ID { get; }

        public override MsoShapeType Type => _type;

        public override MsoAutoShapeType AutoShapeType { get; set; }

        public override MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        /// <summary>The group holding this shape, null for a shape of the sheet.</summary>
        public ShapeObject ParentGroup { get; internal set; }

        /// <summary>The items of a group, back to front; empty for other shapes.</summary>
        public List<ShapeObject> GroupList { get; } = new List<ShapeObject>();

        public override XL.GroupShapes GroupItems => _type == MsoShapeType.msoGroup ? new GroupShapesObject(GroupList) : base.GroupItems;

        public ShapeFillFormatObject FillObject { get; } = new ShapeFillFormatObject();

        public override XL.FillFormat Fill => FillObject;

        public ShapeLineFormatObject LineObject { get; } = new ShapeLineFormatObject();

        public override XL.LineFormat Line => LineObject;

        public ShapeTextFrameObject TextObject { get; } = new ShapeTextFrameObject();

        public override XL.TextFrame TextFrame => TextObject;

        public override XL.TextFrame2 TextFrame2 => TextObject;

        public EffectFormatObject Effects { get; } = new EffectFormatObject();

        public override GlowFormat Glow => Effects;

        public override ReflectionFormat Reflection => Effects;

        public override SoftEdgeFormat SoftEdge => Effects;

        public override XL.ShadowFormat Shadow { get; } = new ShapeShadowFormatObject();

        public override XL.ThreeDFormat ThreeD { get; } = new ShapeThreeDFormatObject();

        public override XL.ConnectorFormat ConnectorFormat => new ConnectorFormatObject(this);

        /// <summary>A connector's two ends; it covers the box between them.</summary>
        public (float X, float Y) BeginPoint { get; private set; }

        public (float X, float Y) EndPoint { get; private set; }

        internal void Connect((float X, float Y) begin, (float X, float Y) end)
        {
            BeginPoint = begin;
            EndPoint = end;
            Left = Math.Min(begin.X, end.X);
            Top = Math.Min(begin.Y, end.Y);
            Width = Math.Abs(end.X - begin.X);
            Height = Math.Abs(end.Y - begin.Y);
        }

        private List<ShapeObject> Siblings => ParentGroup?.GroupList ?? _shapes.Items;

        private ExcelApplication App => (ExcelApplication)((WorkbookObject)_shapes.Sheet.Parent).Application;

        /// <summary>Replace false (or msoFalse) adds the shape to the selected shapes; otherwise it becomes the selection.</summary>
        public override void Select(object Replace = null)
        {
            var add = Replace is bool keep && !keep || Replace is MsoTriState state && state == MsoTriState.msoFalse;
            var selection = add && App.SelectedObject is ShapeSelectionObject selected ? selected : new ShapeSelectionObject(_shapes);
            if (!selection.Items.Contains(this)) selection.Items.Add(this);
            App.SelectedObject = selection;
        }

        public override void Delete()
        {
            Siblings.Remove(this);
            (App.SelectedObject as ShapeSelectionObject)?.Items.Remove(this);
        }

        public override void ZOrder(MsoZOrderCmd ZOrderCmd)
        {
            var siblings = Siblings;
            var index = siblings.IndexOf(this);
            siblings.RemoveAt(index);
            switch (ZOrderCmd)
            {
                case MsoZOrderCmd.msoBringToFront: siblings.Add(this); break;
                case MsoZOrderCmd.msoSendToBack: siblings.Insert(0, this); break;
                case MsoZOrderCmd.msoBringForward: siblings.Insert(Math.Min(index + 1, siblings.Count), this); break;
                default: siblings.Insert(Math.Max(index - 1, 0), this); break;
            }
        }

        /// <summary>A new group of the given shapes of the sheet, placed where the front-most of them stood.</summary>
        internal static ShapeObject Group(ShapesObject shapes, List<ShapeObject> items)
        {
            var group = new ShapeObject(shapes, MsoShapeType.msoGroup);
            group.Name = "Group " + group.ID;
            shapes.Items.Insert(items.Max(i => shapes.Items.IndexOf(i)) + 1, group);
            foreach (var item in items.OrderBy(i => shapes.Items.IndexOf(i)))
            {
                shapes.Items.Remove(item);
                item.ParentGroup = group;
                group.GroupList.Add(item);
            }
            group.Left = items.Min(i => i.Left);
            group.Top = items.Min(i => i.Top);
            group.Width = items.Max(i => i.Left + i.Width) - group.Left;
            group.Height = items.Max(i => i.Top + i.Height) - group.Top;
            return group;
        }
    }

    /// <summary>The selection when it is shapes (Excel's drawing objects): the shapes, as a shape range.</summary>
    public class ShapeSelectionObject
    {
        private readonly ShapesObject _shapes;

        public ShapeSelectionObject(ShapesObject shapes)
        {
            _shapes = shapes;
        }

        public List<ShapeObject> Items { get; } = new List<ShapeObject>();

        public XL.ShapeRange ShapeRange => new ShapeRangeObject(_shapes, Items.ToList());
    }

    public class ShapeRangeObject : XL.ShapeRange
    {
        private readonly ShapesObject _shapes;
        private readonly List<ShapeObject> _items;

        public ShapeRangeObject(ShapesObject shapes, List<ShapeObject> items)
        {
            _shapes = shapes;
            _items = items;
        }

        public int Count => _items.Count;

        public XL.Shape Item(object Index) => _items[Convert.ToInt32(Index) - 1];

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public XL.Shape this[object Index] => Item(Index);

        public IEnumerator GetEnumerator() => _items.GetEnumerator();

        /// <summary>Excel's ShapeRange.Group, which code reaches late-bound through the selection.</summary>
        public XL.Shape Group() => ShapeObject.Group(_shapes, _items);

        /// <summary>
        /// AlternativeText, Fill, GroupItems, Type and Ungroup throw NotSupportedException in this
        /// stub, though Excel's ShapeRange supports them.
        /// </summary>
        public string AlternativeText { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public XL.FillFormat Fill => throw new NotSupportedException();

        public XL.GroupShapes GroupItems => throw new NotSupportedException();

        public MsoShapeType Type => throw new NotSupportedException();

        public XL.ShapeRange Ungroup() => throw new NotSupportedException();
    }

    public class GroupShapesObject : XL.GroupShapes
    {
        private readonly List<ShapeObject> _items;

        public GroupShapesObject(List<ShapeObject> items)
        {
            _items = items;
        }

        public int Count => _items.Count;

        public XL.Shape Item(object Index) => Index is string name ? _items.First(i => i.Name == name) : _items[Convert.ToInt32(Index) - 1];

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public XL.Shape this[object Index] => Item(Index);

        public IEnumerator GetEnumerator() => _items.ToList().GetEnumerator();
    }

    /// <summary>
    /// A connector's ends joined to shapes' connection sites; a rectangle's sites are numbered from its top
    /// middle round to the left, bottom and right middles (1 to 4), as Office numbers them.
    /// </summary>
    public class ConnectorFormatObject : XL.ConnectorFormat
    {
        private readonly ShapeObject _connector;

        public ConnectorFormatObject(ShapeObject connector)
        {
            _connector = connector;
        }

        public void BeginConnect(XL.Shape ConnectedShape, int ConnectionSite) => _connector.Connect(Site(ConnectedShape, ConnectionSite), _connector.EndPoint);

        public void EndConnect(XL.Shape ConnectedShape, int ConnectionSite) => _connector.Connect(_connector.BeginPoint, Site(ConnectedShape, ConnectionSite));

        /// <summary>
        /// A site is worked out once, from the shape's bounding box, so every shape is treated as a
        /// rectangle with four sites and moving it later leaves the connector where it was; Excel
        /// keeps a connector joined to its shape and gives each kind of shape its own sites.
        /// </summary>
        private static (float X, float Y) Site(XL.Shape shape, int site)
        {
            switch (site)
            {
                case 1: return (shape.Left + shape.Width / 2, shape.Top);
                case 2: return (shape.Left, shape.Top + shape.Height / 2);
                case 3: return (shape.Left + shape.Width / 2, shape.Top + shape.Height);
                case 4: return (shape.Left + shape.Width, shape.Top + shape.Height / 2);
                default: throw new ArgumentOutOfRangeException(nameof(site));
            }
        }
    }

    public class ShapeColorFormatObject : MsoColorFormatBase, XL.ColorFormat
    {
        public override int RGB { get; set; }

        public override MsoThemeColorIndex ObjectThemeColor { get; set; }
    }

    public class ShapeFillFormatObject : XL.FillFormat
    {
        public ShapeColorFormatObject ForeColorObject { get; } = new ShapeColorFormatObject();

        public XL.ColorFormat ForeColor { get => ForeColorObject; set => ForeColorObject.RGB = value.RGB; }

        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        public float Transparency { get; set; }

        public void Solid() => Visible = MsoTriState.msoTrue;

        public GradientStops GradientStops => throw new NotSupportedException();
    }

    public class ShapeLineFormatObject : XL.LineFormat
    {
        public ShapeColorFormatObject ForeColorObject { get; } = new ShapeColorFormatObject();

        public XL.ColorFormat ForeColor { get => ForeColorObject; set => ForeColorObject.RGB = value.RGB; }

        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        public float Transparency { get; set; }

        public float Weight { get; set; }

        public MsoLineDashStyle DashStyle { get; set; }

        public MsoArrowheadStyle EndArrowheadStyle { get; set; }
    }

    public class ShapeShadowFormatObject : XL.ShadowFormat
    {
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;
        public float Blur { get; set; }
        public XL.ColorFormat ForeColor => throw new NotSupportedException();
        public float OffsetX { get; set; }
        public float OffsetY { get; set; }
        public float Size { get; set; }
        public float Transparency { get; set; }
    }

    public class ShapeThreeDFormatObject : XL.ThreeDFormat
    {
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;
        public MsoBevelType BevelBottomType { get; set; } = MsoBevelType.msoBevelNone;
        public MsoBevelType BevelTopType { get; set; } = MsoBevelType.msoBevelNone;
        public float BevelTopDepth { get; set; }
        public float BevelTopInset { get; set; }
        public float RotationX { get; set; }
        public float RotationY { get; set; }
        public float RotationZ { get; set; }
        public float Z { get; set; }
        public float LightAngle { get; set; }
        public MsoLightRigType PresetLighting { get; set; }
        public MsoPresetLightingDirection PresetLightingDirection { get; set; }
        public MsoPresetLightingSoftness PresetLightingSoftness { get; set; }
    }

    /// <summary>
    /// A shape's text frame, seen both as the older TextFrame (alignment, margins, AutoSize true when the
    /// shape fits its text) and the newer TextFrame2 (anchors, word wrap, AutoSize, the text).
    /// </summary>
    public class ShapeTextFrameObject : XL.TextFrame, XL.TextFrame2
    {
        public ShapeTextRangeObject Range { get; } = new ShapeTextRangeObject();

        public MsoAutoSize AutoSize { get; set; } = MsoAutoSize.msoAutoSizeNone;

        bool XL.TextFrame.AutoSize
        {
            get => AutoSize == MsoAutoSize.msoAutoSizeShapeToFitText;
            set => AutoSize = value ? MsoAutoSize.msoAutoSizeShapeToFitText : MsoAutoSize.msoAutoSizeNone;
        }

        public XL.XlHAlign HorizontalAlignment { get; set; }

        public XL.XlVAlign VerticalAlignment { get; set; }

        public XL.XlOartVerticalOverflow VerticalOverflow { get; set; }

        public float MarginBottom { get; set; }

        public float MarginLeft { get; set; }

        public float MarginRight { get; set; }

        public float MarginTop { get; set; }

        public MsoHorizontalAnchor HorizontalAnchor { get; set; }

        public MsoVerticalAnchor VerticalAnchor { get; set; }

        public MsoTriState WordWrap { get; set; }

        public MsoTriState HasText => string.IsNullOrEmpty(Range.Text) ? MsoTriState.msoFalse : MsoTriState.msoTrue;

        public TextRange2 TextRange => Range;

        /// <summary>
        /// Characters, ThreeD and WarpFormat throw in this stub, though Excel's text frames support
        /// them.
        /// </summary>
        public XL.Characters Characters(object Start = null, object Length = null) => throw new NotSupportedException();

        public XL.ThreeDFormat ThreeD => throw new NotSupportedException();

        public MsoWarpFormat WarpFormat { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }

    /// <summary>A shape's text, one run: its characters, font and paragraph alignment.</summary>
    public class ShapeTextRangeObject : TextRange2
    {
        public string Text { get; set; } = "";

        public ShapeFont2Object FontObject { get; } = new ShapeFont2Object();

        public Font2 Font => FontObject;

        public ShapeParagraphFormat2Object ParagraphFormatObject { get; } = new ShapeParagraphFormat2Object();

        public ParagraphFormat2 ParagraphFormat => ParagraphFormatObject;

        /// <summary>The whole text (-1, -1).</summary>
        public TextRange2 Characters(int Start = -1, int Length = -1) => Start == -1 && Length == -1 ? this : throw new NotSupportedException();

        public TextRange2 get_Characters(int Start = -1, int Length = -1) => Characters(Start, Length);

        public int Count => throw new NotSupportedException();

        public MsoLanguageID LanguageID { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public TextRange2 Runs(int Start = -1, int Length = -1) => throw new NotSupportedException();

        public TextRange2 get_Runs(int Start = -1, int Length = -1) => throw new NotSupportedException();

        public TextRange2 Select() => throw new NotSupportedException();

        public TextRange2 Find(string FindWhat, int After = 0, MsoTriState MatchCase = MsoTriState.msoFalse, MsoTriState WholeWords = MsoTriState.msoFalse) => throw new NotSupportedException();

        public TextRange2 Replace(string FindWhat, string ReplaceWhat, int After = 0, MsoTriState MatchCase = MsoTriState.msoFalse, MsoTriState WholeWords = MsoTriState.msoFalse) => throw new NotSupportedException();

        public IEnumerator GetEnumerator() => throw new NotSupportedException();

        public object Application => throw new NotSupportedException();

        public int Creator => throw new NotSupportedException();
    }

    /// <summary>The text's font: weight, slant, size, underline and colour (its fill).</summary>
    public class ShapeFont2Object : Font2Base
    {
        public override MsoTriState Bold { get; set; }

        public override MsoTriState Italic { get; set; }

        public override float Size { get; set; }

        public override MsoTextUnderlineType UnderlineStyle { get; set; }

        public ShapeTextFillObject FillObject { get; } = new ShapeTextFillObject();

        public override FillFormat Fill => FillObject;
    }

    public class ShapeTextFillObject : MsoFillFormatBase
    {
        public ShapeColorFormatObject ForeColorObject { get; } = new ShapeColorFormatObject();

        public override ColorFormat ForeColor { get => ForeColorObject; set => ForeColorObject.RGB = value.RGB; }
    }

    public class ShapeParagraphFormat2Object : ParagraphFormat2Base
    {
        public override MsoParagraphAlignment Alignment { get; set; }
    }
}
