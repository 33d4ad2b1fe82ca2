// In-memory stand-in for a chart on a Word shape (Microsoft.Office.Interop.Word Chart, Series and Point): its series
// with their names, categories, values and plotted points, and the shapes drawn on it, the members the trend-arrow
// jobs read; every other member throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.Linq;
using WD = Microsoft.Office.Interop.Word;

namespace OfficeStandIn.Word
{
    public class WordChartObject : WD.Chart
    {
        public List<WordSeriesObject> SeriesList { get; } = new List<WordSeriesObject>();

        /// <summary>The shapes drawn on the chart (its own collection, in no document's selection).</summary>
        public WordShapesObject ShapeList { get; } = new WordShapesObject(null);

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
        [System.Runtime.CompilerServices.IndexerName("HasAxisItem")]
        public dynamic this[object Index1, object Index2] => throw new NotSupportedException();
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
}
