// In-memory stand-in for a chart on a Word shape (Microsoft.Office.Interop.Word Chart, Series and Point): its series
// with their names, categories, values and plotted points, the shapes drawn on it and the axes it has, the members the
// trend-arrow jobs and the chart wrapper read; every other member throws NotSupportedException.
// Word gives the chart's shapes as a plain object, which the add-in reads only late-bound; they are shown as COM's
// late binding shows them: an enum-valued member is a number (int), set from a number or from the enum.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using WD = Microsoft.Office.Interop.Word;

namespace OfficeStandIn.Word
{
    public class WordChartObject : WD.Chart
    {
        public List<WordSeriesObject> SeriesList { get; } = new List<WordSeriesObject>();

        /// <summary>The shapes drawn on the chart (its own collection, in no document's selection).</summary>
        public WordChartShapesObject ShapeList { get; } = new WordChartShapesObject();

        /// <summary>Without an index the collection (Count), else the series by 1-based position or name.</summary>
        public dynamic SeriesCollection(object Index = null)
        {
            if (Index == null || Index is System.Reflection.Missing) return new OfficeStandIn.PowerPoint.ItemsObject<WordSeriesObject>(SeriesList);
            return Index is string name ? SeriesList.First(s => s.Name == name) : SeriesList[Convert.ToInt32(Index) - 1];
        }

        public dynamic Axes(object Type = null, WD.XlAxisGroup AxisGroup = WD.XlAxisGroup.xlPrimary) => throw new NotSupportedException();
        public WD.ChartArea ChartArea => throw new NotSupportedException();
        public WD.ChartData ChartData => throw new NotSupportedException();
        public WD.ChartTitle ChartTitle => throw new NotSupportedException();
        public Microsoft.Office.Core.XlChartType ChartType { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public bool HasLegend { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public bool HasTitle { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public WD.Legend Legend => throw new NotSupportedException();
        public WD.PlotArea PlotArea => throw new NotSupportedException();
        public void Refresh() => throw new NotSupportedException();
        public void Select(object Replace = null) => throw new NotSupportedException();
        public void SetSourceData(string Source, object PlotBy = null) => throw new NotSupportedException();
        public dynamic Shapes => ShapeList;
        public int Type { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        /// <summary>The axes the chart has, by type and group: at first a new chart's primary category and value axes.</summary>
        public HashSet<(WD.XlAxisType, WD.XlAxisGroup)> AxisList { get; } = new HashSet<(WD.XlAxisType, WD.XlAxisGroup)>
        {
            (WD.XlAxisType.xlCategory, WD.XlAxisGroup.xlPrimary), (WD.XlAxisType.xlValue, WD.XlAxisGroup.xlPrimary)
        };

        /// <summary>Whether the chart has the axis of the type (an XlAxisType) in the group (an XlAxisGroup, the primary one when not given).</summary>
        public WD.HasAxisProperty HasAxis => new WD.HasAxisProperty((type, group) => AxisList.Contains(
            ((WD.XlAxisType)Convert.ToInt32(type), group == null || group is System.Reflection.Missing ? WD.XlAxisGroup.xlPrimary : (WD.XlAxisGroup)Convert.ToInt32(group))));
    }

    public class WordSeriesObject : WD.Series
    {
        private readonly WordChartObject _chart;
        private readonly string[] _categories;
        private readonly double[] _values;

        public WordSeriesObject(WordChartObject chart, string name, string[] categories, double[] values)
        {
            _chart = chart;
            Name = name;
            _categories = categories;
            _values = values;
            PointList = values.Select(v => new WordPointObject()).ToList();
        }

        public List<WordPointObject> PointList { get; }

        public string Name { get; set; }

        public dynamic Parent => _chart;

        public bool HasDataLabels { get; set; }

        /// <summary>Office gives a series' values and categories as 1-based arrays.</summary>
        public dynamic Values { get => OneBased(_values); set => throw new NotSupportedException(); }

        public dynamic XValues { get => OneBased(_categories); set => throw new NotSupportedException(); }

        private static Array OneBased<T>(T[] items)
        {
            var array = Array.CreateInstance(typeof(T), new[] { items.Length }, new[] { 1 });
            for (var i = 0; i < items.Length; i++) array.SetValue(items[i], i + 1);
            return array;
        }

        public Microsoft.Office.Core.XlChartType ChartType { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public dynamic DataLabels(object Index = null) => throw new NotSupportedException();
        public dynamic Delete() => throw new NotSupportedException();
        public dynamic ErrorBar(WD.XlErrorBarDirection Direction, WD.XlErrorBarInclude Include, WD.XlErrorBarType Type, object Amount = null, object MinusValues = null) => throw new NotSupportedException();
        public WD.ErrorBars ErrorBars => throw new NotSupportedException();
        public WD.ChartFillFormat Fill => throw new NotSupportedException();
        public WD.ChartFormat Format => throw new NotSupportedException();
        public string Formula { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        /// <summary>Without an index the collection (Count), else the point by 1-based position.</summary>
        public dynamic Points(object Index = null) => Index == null || Index is System.Reflection.Missing
            ? new OfficeStandIn.PowerPoint.ItemsObject<WordPointObject>(PointList)
            : (object)PointList[Convert.ToInt32(Index) - 1];
    }

    /// <summary>Where a data point is plotted in the chart.</summary>
    public class WordPointObject : WD.Point
    {
        public double PlotLeft { get; set; }

        public double PlotTop { get; set; }

        public double PlotWidth { get; set; }

        public double PlotHeight { get; set; }

        public double Left => PlotLeft;

        public double Top => PlotTop;

        public double Width => PlotWidth;

        public double Height => PlotHeight;

        public bool HasDataLabel { get; set; }

        public WD.DataLabel DataLabel => throw new NotSupportedException();
        public dynamic Delete() => throw new NotSupportedException();
    }

    /// <summary>The shapes drawn on a chart, back to front.</summary>
    public class WordChartShapesObject
    {
        private int _nextId = 1;

        public List<WordChartShapeObject> Items { get; } = new List<WordChartShapeObject>();

        public int Count => Items.Count;

        /// <summary>A shape by name or 1-based position; an unknown name is refused as an invalid argument.</summary>
        public WordChartShapeObject this[object Index] => Index is string name
            ? Items.FirstOrDefault(s => s.Name == name) ?? throw new ArgumentException("No shape is named " + name + ".")
            : Items[Convert.ToInt32(Index) - 1];

        private WordChartShapeObject Add(MsoShapeType type, float left, float top, float width, float height)
        {
            var shape = new WordChartShapeObject(this, type) { Name = "Shape " + _nextId++, Left = left, Top = top, Width = width, Height = height };
            Items.Add(shape);
            return shape;
        }

        /// <summary>A line from its begin to its end point: placed at the begin point, its width and height the way to the end.</summary>
        public WordChartShapeObject AddLine(float BeginX, float BeginY, float EndX, float EndY)
            => Add(MsoShapeType.msoLine, BeginX, BeginY, EndX - BeginX, EndY - BeginY);

        /// <summary>An autoshape of the given MsoAutoShapeType (its number or the enum).</summary>
        public WordChartShapeObject AddShape(object Type, float Left, float Top, float Width, float Height)
        {
            var shape = Add(MsoShapeType.msoAutoShape, Left, Top, Width, Height);
            shape.AutoShapeType = Convert.ToInt32(Type);
            return shape;
        }
    }

    /// <summary>A shape drawn on a chart: its place, name, alternative text, line, fill and text.</summary>
    public class WordChartShapeObject
    {
        private readonly WordChartShapesObject _shapes;
        private int _visible = (int)MsoTriState.msoTrue;

        public WordChartShapeObject(WordChartShapesObject shapes, MsoShapeType type)
        {
            _shapes = shapes;
            Type = (int)type;
        }

        /// <summary>The MsoShapeType's number.</summary>
        public int Type { get; }

        /// <summary>The MsoAutoShapeType's number of an autoshape.</summary>
        public int AutoShapeType { get; internal set; }

        public string Name { get; set; }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        /// <summary>An MsoTriState's number.</summary>
        public object Visible { get => _visible; set => _visible = Convert.ToInt32(value); }

        public string AlternativeText { get; set; } = "";

        public WordChartLineFormatObject Line { get; } = new WordChartLineFormatObject();

        public WordChartFillFormatObject Fill { get; } = new WordChartFillFormatObject { ForeColor = { RGB = 0x9C5B44 } };

        public WordChartTextFrameObject TextFrame { get; } = new WordChartTextFrameObject();

        /// <summary>The same text frame: the members read through TextFrame2 are the text's margins and layout.</summary>
        public WordChartTextFrameObject TextFrame2 => TextFrame;

        public void Delete() => _shapes.Items.Remove(this);
    }

    public class WordChartLineFormatObject
    {
        private int _endArrowheadStyle = (int)MsoArrowheadStyle.msoArrowheadNone;

        public WordColorFormatObject ForeColor { get; } = new WordColorFormatObject { RGB = 0x6F4F2F };

        public float Weight { get; set; } = 0.75f;

        /// <summary>An MsoArrowheadStyle's number.</summary>
        public object EndArrowheadStyle { get => _endArrowheadStyle; set => _endArrowheadStyle = Convert.ToInt32(value); }
    }

    /// <summary>A shape's or a text's fill: its colour.</summary>
    public class WordChartFillFormatObject
    {
        public WordColorFormatObject ForeColor { get; } = new WordColorFormatObject();
    }

    /// <summary>
    /// A drawn shape's text frame (Office's default margins, 7.2 points left and right, 3.6 top and bottom; no
    /// autosize; anchored at the top; wrapping words): its margins, its layout as numbers, and its text.
    /// </summary>
    public class WordChartTextFrameObject
    {
        private int _autoSize = (int)MsoAutoSize.msoAutoSizeNone;
        private int _verticalAnchor = (int)MsoVerticalAnchor.msoAnchorTop;
        private int _wordWrap = (int)MsoTriState.msoTrue;

        public float MarginLeft { get; set; } = 7.2f;

        public float MarginRight { get; set; } = 7.2f;

        public float MarginTop { get; set; } = 3.6f;

        public float MarginBottom { get; set; } = 3.6f;

        /// <summary>An MsoAutoSize's number.</summary>
        public object AutoSize { get => _autoSize; set => _autoSize = Convert.ToInt32(value); }

        /// <summary>An MsoVerticalAnchor's number.</summary>
        public object VerticalAnchor { get => _verticalAnchor; set => _verticalAnchor = Convert.ToInt32(value); }

        /// <summary>An MsoTriState's number.</summary>
        public object WordWrap { get => _wordWrap; set => _wordWrap = Convert.ToInt32(value); }

        public WordChartTextRangeObject TextRange { get; } = new WordChartTextRangeObject();
    }

    /// <summary>A drawn shape's text, one run: its characters, font and paragraph alignment.</summary>
    public class WordChartTextRangeObject
    {
        public string Text { get; set; } = "";

        public WordChartFontObject Font { get; } = new WordChartFontObject();

        public WordChartParagraphFormatObject ParagraphFormat { get; } = new WordChartParagraphFormatObject();
    }

    /// <summary>The text's size (10 points, a chart's text size, until set) and colour (its fill, black).</summary>
    public class WordChartFontObject
    {
        public float Size { get; set; } = 10f;

        public WordChartFillFormatObject Fill { get; } = new WordChartFillFormatObject();
    }

    public class WordChartParagraphFormatObject
    {
        private int _alignment = (int)MsoParagraphAlignment.msoAlignLeft;

        /// <summary>An MsoParagraphAlignment's number.</summary>
        public object Alignment { get => _alignment; set => _alignment = Convert.ToInt32(value); }
    }
}
