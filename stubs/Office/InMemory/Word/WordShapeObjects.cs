// In-memory stand-in for Word's floating shapes and selection (Microsoft.Office.Interop.Word Shapes, Shape,
// ShapeRange, GroupShapes, FillFormat, LineFormat, ColorFormat, Selection, Window): a document holds its
// shapes in z-order; a group holds its items; the selection of the document's window is a list of shapes.
// Only what the jobs reach is modelled; every other member comes from the *Base classes and throws
// NotSupportedException.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using WD = Microsoft.Office.Interop.Word;

namespace OfficeStandIn.Word
{
    public class WordShapesObject : ShapesBase
    {
        private int _nextId = 1;

        public WordShapesObject(DocumentObject document)
        {
            Document = document;
        }

        public DocumentObject Document { get; }

        /// <summary>The document's floating shapes, back to front.</summary>
        public List<WordShapeObject> Items { get; } = new List<WordShapeObject>();

        internal int NextId() => _nextId++;

        public WordShapeObject Add(MsoShapeType type, string name, float left, float top, float width, float height)
        {
            var shape = new WordShapeObject(this, NextId(), type) { Left = left, Top = top, Width = width, Height = height };
            shape.Name = name ?? (type == MsoShapeType.msoPicture ? "Picture " : "Shape ") + shape.ID;
            Items.Add(shape);
            return shape;
        }

        public override int Count => Items.Count;

        public override IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();

        /// <summary>
        /// Anchor is ignored, so the new shape is tied to no range; Word anchors a new shape to the
        /// given range, or by default to the selection.
        /// </summary>
        public override WD.Shape AddShape(int Type, float Left, float Top, float Width, float Height, object Anchor = null)
        {
            var shape = Add(MsoShapeType.msoAutoShape, null, Left, Top, Width, Height);
            shape.AutoShapeType = (MsoAutoShapeType)Type;
            return shape;
        }

        public override WD.Shape AddShape(int Type, float Left, float Top, float Width, float Height, ref object Anchor)
            => AddShape(Type, Left, Top, Width, Height, Anchor);

        /// <summary>A width or height of -1 (or none) keeps the picture's own size, taken here as 100 points.</summary>
        public override WD.Shape AddPicture(string FileName, object LinkToFile = null, object SaveWithDocument = null, object Left = null, object Top = null, object Width = null, object Height = null, object Anchor = null)
        {
            float Size(object value) => value is float f && f > 0 ? f : value is double d && d > 0 ? (float)d : value is int i && i > 0 ? i : 100f;
            float Position(object value) => value is float f ? f : value is double d ? (float)d : value is int i ? i : 0f;
            var shape = Add(MsoShapeType.msoPicture, null, Position(Left), Position(Top), Size(Width), Size(Height));
            shape.PictureFileName = FileName;
            return shape;
        }

        public override WD.Shape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor)
            => AddPicture(FileName, LinkToFile, SaveWithDocument, Left, Top, Width, Height, Anchor);
    }

    public class WordShapeObject : ShapeBase
    {
        private readonly WordShapesObject _shapes;
        private MsoShapeType _type;

        public WordShapeObject(WordShapesObject shapes, int id, MsoShapeType type)
        {
            _shapes = shapes;
            ID = id;
            _type = type;
            FillObject = new WordFillFormatObject();
            LineObject = new WordLineFormatObject();
        }

        /// <summary>The group holding this shape, null for a shape of the document.</summary>
        public WordShapeObject ParentGroup { get; internal set; }

        /// <summary>The items of a group, back to front; empty for other shapes.</summary>
        public List<WordShapeObject> Items { get; } = new List<WordShapeObject>();

        public WordFillFormatObject FillObject { get; }

        public WordLineFormatObject LineObject { get; }

        /// <summary>The file a picture was inserted from.</summary>
        public string PictureFileName { get; set; }

        public override int ID { get; }

        public override string Name { get; set; }

        public override MsoShapeType Type => _type;

        public override MsoAutoShapeType AutoShapeType { get; set; }

        public override float Left { get; set; }

        public override float Top { get; set; }

        public override float Width { get; set; }

        public override float Height { get; set; }

        public override MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        public override MsoTriState LockAspectRatio { get; set; }

        public override string AlternativeText { get; set; } = "";

        public override WD.FillFormat Fill => FillObject;

        public override WD.LineFormat Line => LineObject;

        public override dynamic Parent => _shapes.Document;

        /// <summary>The chart the shape holds, or null.</summary>
        public WordChartObject ChartObject { get; set; }

        public override MsoTriState HasChart => ChartObject != null ? MsoTriState.msoTrue : MsoTriState.msoFalse;

        public override WD.Chart Chart => ChartObject;

        public override MsoTriState HasSmartArt => MsoTriState.msoFalse;

        public WordGlowFormatObject Glow { get; } = new WordGlowFormatObject();

        public WordReflectionFormatObject Reflection { get; } = new WordReflectionFormatObject();

        public WordSoftEdgeFormatObject SoftEdge { get; } = new WordSoftEdgeFormatObject();

        public WordShadowFormatObject ShadowObject { get; } = new WordShadowFormatObject();

        public override WD.ShadowFormat Shadow => ShadowObject;

        public WordThreeDFormatObject ThreeDObject { get; } = new WordThreeDFormatObject();

        public override WD.ThreeDFormat ThreeD => ThreeDObject;

        public override WD.GroupShapes GroupItems => _type == MsoShapeType.msoGroup ? new WordGroupShapesObject(Items) : base.GroupItems;

        private List<WordShapeObject> Siblings => ParentGroup?.Items ?? _shapes.Items;

        public override void Delete()
        {
            Siblings.Remove(this);
            _shapes.Document.WordSelectionObject.Shapes.Remove(this);
        }

        public override void Select(object Replace = null)
        {
            var selection = _shapes.Document.WordSelectionObject.Shapes;
            // Replace false (or msoFalse) adds the shape to the selection; otherwise it replaces it.
            if (!(Replace is bool keep && !keep) && !(Replace is MsoTriState state && state == MsoTriState.msoFalse))
            {
                selection.Clear();
            }
            if (!selection.Contains(this))
            {
                selection.Add(this);
            }
        }

        public override void Select(ref object Replace) => Select(Replace);

        public override void ZOrder(MsoZOrderCmd ZOrderCmd)
        {
            var siblings = Siblings;
            var index = siblings.IndexOf(this);
            siblings.RemoveAt(index);
            switch (ZOrderCmd)
            {
                case MsoZOrderCmd.msoBringToFront: siblings.Add(this); break;
                case MsoZOrderCmd.msoSendToBack: siblings.Insert(0, this); break;
                case MsoZOrderCmd.msoBringForward: siblings.Insert(System.Math.Min(index + 1, siblings.Count), this); break;
                // Every other command falls here and moves the shape one step back,
                // msoBringInFrontOfText and msoSendBehindText included; in Word those two place
                // the shape in front of or behind the text.
                default: siblings.Insert(System.Math.Max(index - 1, 0), this); break;
            }
        }

        /// <summary>The items take the group's place in the document; the group is gone.</summary>
        public override WD.ShapeRange Ungroup()
        {
            if (_type != MsoShapeType.msoGroup)
            {
                return base.Ungroup();
            }
            var index = _shapes.Items.IndexOf(this);
            _shapes.Items.RemoveAt(index);
            _shapes.Items.InsertRange(index, Items);
            foreach (var item in Items)
            {
                item.ParentGroup = null;
            }
            _shapes.Document.WordSelectionObject.Shapes.Remove(this);
            return new WordShapeRangeObject(_shapes, Items.ToList());
        }

        /// <summary>A new group of the given shapes, placed where the front-most of them stood.</summary>
        internal static WordShapeObject Group(WordShapesObject shapes, List<WordShapeObject> items)
        {
            var group = new WordShapeObject(shapes, shapes.NextId(), MsoShapeType.msoGroup);
            group.Name = "Group " + group.ID;
            var index = items.Select(i => shapes.Items.IndexOf(i)).Max();
            shapes.Items.Insert(index + 1, group);
            foreach (var item in items.OrderBy(i => shapes.Items.IndexOf(i)))
            {
                shapes.Items.Remove(item);
                item.ParentGroup = group;
                group.Items.Add(item);
            }
            group.Left = items.Min(i => i.Left);
            group.Top = items.Min(i => i.Top);
            group.Width = items.Max(i => i.Left + i.Width) - group.Left;
            group.Height = items.Max(i => i.Top + i.Height) - group.Top;
            return group;
        }
    }

    public class WordShapeRangeObject : ShapeRangeBase
    {
        private readonly WordShapesObject _shapes;

        public WordShapeRangeObject(WordShapesObject shapes, List<WordShapeObject> items)
        {
            _shapes = shapes;
            Items = items;
        }

        public List<WordShapeObject> Items { get; }

        public override int Count => Items.Count;

        public override IEnumerator GetEnumerator() => Items.GetEnumerator();

        public override MsoShapeType Type => Items.Count > 0 && Items.All(i => i.Type == Items[0].Type) ? Items[0].Type : (MsoShapeType)(-2);

        /// <summary>A single shape's name and alternative text (the context menus read them).</summary>
        public override string Name => Items.Count == 1 ? Items[0].Name : base.Name;

        public override string AlternativeText => Items.Count == 1 ? Items[0].AlternativeText : base.AlternativeText;

        public override WD.ShapeRange Ungroup() => Items.Count == 1 ? Items[0].Ungroup() : base.Ungroup();

        public override WD.Shape Group() => WordShapeObject.Group(_shapes, Items);
    }

    public class WordGroupShapesObject : GroupShapesBase
    {
        private readonly List<WordShapeObject> _items;

        public WordGroupShapesObject(List<WordShapeObject> items)
        {
            _items = items;
        }

        public override int Count => _items.Count;

        public override WD.Shape Item(ref object Index) => Index is string name ? _items.First(i => i.Name == name) : _items[System.Convert.ToInt32(Index) - 1];

        public override IEnumerator GetEnumerator() => _items.ToList().GetEnumerator();
    }

    public class WordSelectionObject : SelectionBase
    {
        private readonly DocumentObject _document;

        public WordSelectionObject(DocumentObject document)
        {
            _document = document;
        }

        /// <summary>The selected shapes; empty when the selection is an insertion point in the text.</summary>
        public List<WordShapeObject> Shapes { get; } = new List<WordShapeObject>();

        public override WD.ShapeRange ShapeRange => new WordShapeRangeObject(_document.ShapesList, Shapes.ToList());

        public override WD.WdSelectionType Type => Shapes.Count > 0 ? WD.WdSelectionType.wdSelectionShape : WD.WdSelectionType.wdSelectionIP;

        /// <summary>Collapses the selection to an insertion point: no shape stays selected.</summary>
        public override int EndOf(object Unit = null, object Extend = null)
        {
            Shapes.Clear();
            // Unit and Extend are ignored and 0 is always returned; Word moves to the end of the
            // given unit, may extend the selection instead, and returns how far it moved.
            return 0;
        }
    }

    public class WordWindowObject : WindowBase
    {
        private readonly DocumentObject _document;

        public WordWindowObject(DocumentObject document)
        {
            _document = document;
        }

        public override WD.Selection Selection => _document.WordSelectionObject;
    }

    public class WordFillFormatObject : FillFormatBase
    {
        public WordColorFormatObject ForeColorObject { get; set; } = new WordColorFormatObject { RGB = 0x9C5B44 };

        public override WD.ColorFormat ForeColor { get => ForeColorObject; set => ForeColorObject.RGB = value.RGB; }

        public override MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        public override float Transparency { get; set; }

        public override void Solid()
        {
            // Only Visible is set and the fore colour is left untouched; in Word, Solid turns the
            // fill into a uniform solid colour.
            Visible = MsoTriState.msoTrue;
        }
    }

    public class WordLineFormatObject : LineFormatBase
    {
        public WordColorFormatObject ForeColorObject { get; set; } = new WordColorFormatObject { RGB = 0x6F4F2F };

        public override WD.ColorFormat ForeColor { get => ForeColorObject; set => ForeColorObject.RGB = value.RGB; }

        public override MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        public override float Transparency { get; set; }

        public override float Weight { get; set; } = 0.75f;

        public override MsoLineDashStyle DashStyle { get; set; }
    }

    public class WordColorFormatObject : ColorFormatBase
    {
        public override int RGB { get; set; }

        /// <summary>
        /// The theme colour is only stored: RGB and Type do not follow it, whereas in Word setting
        /// ObjectThemeColor recolours the shape, so RGB then gives the theme colour.
        /// </summary>
        public override WD.WdThemeColorIndex ObjectThemeColor { get; set; }

        public override MsoColorType Type => MsoColorType.msoColorTypeRGB;
    }

    /// <summary>A page of Letter size (612 by 792 points) with one-inch margins, as a new Word document has.</summary>
    public class WordPageSetupObject : PageSetupBase
    {
        public override float PageWidth { get; set; } = 612f;

        public override float PageHeight { get; set; } = 792f;

        public override float LeftMargin { get; set; } = 72f;

        public override float TopMargin { get; set; } = 72f;
    }
}
