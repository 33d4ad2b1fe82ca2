// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.Chart
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    public abstract class ChartBase : Microsoft.Office.Interop.PowerPoint.Chart
    {
        /// <summary>
        /// PowerPoint returns one axis or the axes collection for the given group; this stub throws
        /// for any Type.
        /// </summary>
        public virtual dynamic Axes(object Type, Microsoft.Office.Interop.PowerPoint.XlAxisGroup AxisGroup = Microsoft.Office.Interop.PowerPoint.XlAxisGroup.xlPrimary) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ChartArea ChartArea { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ChartData ChartData { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ChartTitle ChartTitle { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.XlChartType ChartType { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.DataTable DataTable { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.HasAxisProperty HasAxis { get => throw new NotSupportedException(); }
        public virtual bool HasDataTable { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool HasLegend { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool HasTitle { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Legend Legend { get => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic Parent { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.PlotArea PlotArea { get => throw new NotSupportedException(); }
        public virtual void Refresh() { throw new NotSupportedException(); }
        public virtual void Select(object Replace = null) { throw new NotSupportedException(); }
        public virtual dynamic SeriesCollection(object Index = null) { throw new NotSupportedException(); }
        /// <summary>
        /// PowerPoint sets the chart's source range from Source; this stub ignores Source and
        /// PlotBy and throws.
        /// </summary>
        public virtual void SetSourceData(string Source, object PlotBy = null) { throw new NotSupportedException(); }
        public virtual dynamic Shapes { get => throw new NotSupportedException(); }
        public virtual int Type { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }
}
