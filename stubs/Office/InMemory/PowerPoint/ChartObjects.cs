// In-memory stand-in for a PowerPoint chart (Microsoft.Office.Interop.PowerPoint): its series with their
// values, categories, colour and plotted points, and the shapes drawn on the chart; the members the jobs reach.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PP = Microsoft.Office.Interop.PowerPoint;

namespace OfficeStandIn.PowerPoint
{
    public class ChartObject : ChartBase
    {
        public ChartObject(SlideObject slide)
        {
            ShapeList = new ShapesObject(slide);
        }

        /// <summary>The shapes drawn on the chart (its own collection, not the slide's).</summary>
        public ShapesObject ShapeList { get; }

        public List<SeriesObject> SeriesList { get; } = new List<SeriesObject>();

        public SeriesObject AddSeries(string name, string[] categories, double[] values)
        {
            var series = new SeriesObject(this, name, categories, values);
            SeriesList.Add(series);
            return series;
        }

        public override dynamic Shapes => ShapeList;

        public override dynamic Parent => null;

        /// <summary>Without an index the collection (Count), else the series by 1-based position or name.</summary>
        public override dynamic SeriesCollection(object Index = null)
        {
            if (Index == null || Index is System.Reflection.Missing) return new ItemsObject<SeriesObject>(SeriesList);
            return Index is string name ? SeriesList.First(s => s.Name == name) : SeriesList[Convert.ToInt32(Index) - 1];
        }
    }

    /// <summary>A chart collection as Office gives it: a count and 1-based items.</summary>
    public class ItemsObject<T> : IEnumerable
    {
        private readonly List<T> _items;

        public ItemsObject(List<T> items)
        {
            _items = items;
        }

        public int Count => _items.Count;

        public T Item(int Index) => _items[Index - 1];

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public class SeriesObject : SeriesBase
    {
        private readonly ChartObject _chart;
        private readonly string[] _categories;
        private readonly double[] _values;

        public SeriesObject(ChartObject chart, string name, string[] categories, double[] values)
        {
            _chart = chart;
            _categories = categories;
            _values = values;
            Name = name;
            PointList = values.Select((v, i) => new PointObject()).ToList();
        }

        public List<PointObject> PointList { get; }

        public override string Name { get; set; }

        public override dynamic Parent => _chart;

        /// <summary>Office gives a series' values and categories as 1-based arrays.</summary>
        public override dynamic Values { get => OneBased(_values); set => throw new NotSupportedException(); }

        public override dynamic XValues { get => OneBased(_categories); set => throw new NotSupportedException(); }

        public override bool HasDataLabels { get; set; }

        public ChartFillFormatObject FillFormat { get; } = new ChartFillFormatObject();

        public override PP.ChartFillFormat Fill => FillFormat;

        public override dynamic Points(object Index = null) => Index == null || Index is System.Reflection.Missing
            ? new ItemsObject<PointObject>(PointList)
            : (object)PointList[Convert.ToInt32(Index) - 1];

        private static Array OneBased<T>(T[] items)
        {
            var array = Array.CreateInstance(typeof(T), new[] { items.Length }, new[] { 1 });
            for (var i = 0; i < items.Length; i++) array.SetValue(items[i], i + 1);
            return array;
        }
    }

    public class ChartFillFormatObject : PP.ChartFillFormat
    {
        public ColorFormatObject Fore { get; } = new ColorFormatObject();

        public PP.ColorFormat ForeColor => Fore;
    }

    /// <summary>Where a data point is plotted in the chart.</summary>
    public class PointObject : PointBase
    {
        public double PlotLeft { get; set; }

        public double PlotTop { get; set; }

        public double PlotWidth { get; set; }

        public double PlotHeight { get; set; }

        public override double Left => PlotLeft;

        public override double Top => PlotTop;

        public override double Width => PlotWidth;

        public override double Height => PlotHeight;

        public override bool HasDataLabel { get; set; }
    }
}
