/*
 * Tests BaseGanttChart's date range through a small Gantt subclass and hand-written chart, axis
 * and series classes that keep their values in fields. The range starts from the axes' current
 * scales. Setting DateFrom or DateTo writes OLE Automation dates to the axis scales, rewrites the
 * month tick series, and counts one feature use and one workbook refresh through the overridden
 * hooks. A range longer than fifty years is refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using PuOfficeComWrapper.Office;
using Xunit;
using ZaltaVan.Model;
using ZaltaVan.Model.Charts;
using ZaltaVan.Model.Charts.Enums;
using ZaltaVan.Model.COM;
using static ZaltaVan.Model.Charts.Enums.AxisGroup;
using static ZaltaVan.Model.Charts.Enums.AxisType;

namespace ZaltaVan.Tests
{
    // The Gantt contextual window's date range, as the Excel and PowerPoint Gantt charts inherit it.
    public class GanttChartTests
    {
        /// <summary>
        /// Jan1 is also the starting minimum of every axis, which is why DateFrom first reads as
        /// Jan1.
        /// </summary>
        private static readonly DateTime Jan1 = new DateTime(2024, 1, 1);

        [Fact]
        public void ANewEndDateMovesTheTimeAxesAndMonthTicksUnlessTheRangePassesFiftyYears()
        {
            var chart = new Chart();
            // The constructor calls Initialize, which takes the current range from the axes.
            var gantt = new Gantt(chart);
            Assert.Equal(Jan1, gantt.DateFrom);

            gantt.DateTo = new DateTime(2024, 6, 30);

            // The new end is written as an OLE Automation date to the maximum of both the
            // secondary category axis and the primary value axis.
            Assert.Equal(gantt.DateTo.ToOADate(), chart.Axes[(Category, Secondary)].MaximumScale);
            Assert.Equal(gantt.DateTo.ToOADate(), chart.Axes[(Value, Primary)].MaximumScale);
            // The month ticks become the first day of each month, one per month in the range and
            // six in all, starting at Jan1 and stored as whole-day integers.
            Assert.Equal(Enumerable.Range(0, 6).Select(m => Jan1.AddMonths(m)), chart.Months.XValues.Cast<int>().Select(d => DateTime.FromOADate(d)));
            // Every tick point gets the value 3.
            Assert.All(chart.Months.Values.Cast<double>(), y => Assert.Equal(3, y));
            // One date change counts one feature use and one workbook refresh.
            Assert.Equal((1, 1), (gantt.Uses, gantt.Refreshes));

            // Moving the start sixty years back makes the range longer than fifty years.
            gantt.DateFrom = Jan1.AddYears(-60);

            // The minimum stays at Jan1 and no further use is counted, so the change was dropped.
            Assert.Equal(Jan1.ToOADate(), chart.Axes[(Value, Primary)].MinimumScale);
            Assert.Equal(1, gantt.Uses);
        }

        /// <summary>
        /// Counts calls to the feature-usage and refresh hooks, gives a fixed data sheet name, and
        /// passes null as the base's first argument.
        /// </summary>
        private class Gantt : BaseGanttChart
        {
            public int Uses, Refreshes;
            public Gantt(IOfficeChart chart) : base(null, chart) => Initialize();
            protected override void UpdateGanttUpdateFeatureUsage() => Uses++;
            protected override void RefreshWorkbook() => Refreshes++;
            protected override string GetDataSheetName() => "Data";
        }

        /// <summary>
        /// The default scale runs from Jan1 to the end of March, so the months series starts with
        /// three ticks.
        /// </summary>
        private class Axis : IOfficeAxis
        {
            public double MinimumScale { get; set; } = Jan1.ToOADate();
            public double MaximumScale { get; set; } = new DateTime(2024, 3, 31).ToOADate();
            public CategoryType CategoryType { get; set; } public string TickLabelsNumberFormat { get; set; }
        }

        private class Chart : IOfficeChart
        {
            /// <summary>
            /// Only these three axes exist: HasAxis is false for any other pair, and GetAxis throws
            /// for one because the dictionary indexer does.
            /// </summary>
            public readonly Dictionary<(AxisType, AxisGroup), Axis> Axes = new[] { (Category, Secondary), (Value, Primary), (Value, Secondary) }.ToDictionary(k => k, k => new Axis());
            /// <summary>
            /// The months series is kept as a field so the test can read the ticks that the base
            /// class writes into it.
            /// </summary>
            public readonly Series Months = new Series("Timeline_months_axis");
            public IEnumerable<IOfficeSeries> SeriesCollection => new[] { new Series("Start date"), Months };
            public XlChartType ChartType => XlChartType.xlBarStacked;
            public bool HasAxis(AxisType type, AxisGroup group) => Axes.ContainsKey((type, group));
            public IOfficeAxis GetAxis(AxisType type, AxisGroup group) => Axes[(type, group)];
            public IOfficeShape GetShape(string n) => null; public IOfficeSeries NewSeries() => null;
            public IOfficeShape AddShape(MsoAutoShapeType t, float l, float p, float w, float h) => null;
            public IOfficeShape AddLine(float x, float y, float x2, float y2) => null;
        }

        /// <summary>
        /// One object serves as the series, each of its points and its data label, since GetPoint
        /// and DataLabel both return the object itself.
        /// </summary>
        private class Series : IOfficeSeries, IOfficePoint, IOfficeDataLabel
        {
            public Series(string name) => Name = name;
            public string Name { get; }
            /// <summary>
            /// The three starting entries match the three months of the starting axis range, and
            /// PointsCount follows the array's length.
            /// </summary>
            public Array XValues { get; set; } = new int[3];
            public Array Values { get; set; }
            public int PointsCount => XValues.Length;
            public IOfficePoint GetPoint(int index) => this;
            public IOfficeDataLabel DataLabel => this;
            public float TextTransparency { get; set; } public bool ShowSeriesName { get; set; }
            public void ApplyErrorBar(ErrorBarDirection d, ErrorBarInclude i, ErrorBarType t, double? amount = null, double? minus = null) { }
            public IEnumerable<IOfficeDataLabel> DataLabels => Array.Empty<IOfficeDataLabel>();
            public MsoTriState LineVisible { get; set; }
            public object Parent => null; public int FillForeColorRgb => 0; public float DataLabelsFontSize => 0; public string NumberFormat => "";
            public EndStyleCap ErrorBarsEndStyle { get; set; } public PuColor ErrorBarsLineForeColor { get; set; } public float ErrorBarsLineWeight { get; set; }
            public XlChartType ChartType { get; set; } public string Formula { get; set; }
            public double Left => 0; public double Top => 0; public double Width => 0; public double Height => 0;
            /// <summary>
            /// Always reports no chart ancestor and sets chart to null.
            /// </summary>
            public bool TryGetChartAncestor(out IOfficeChart chart) => (chart = null) != null;
            public void SetXValuesFormula(string formula) => Formula = formula;
            public void Delete() { }
        }
    }
}
