// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.Series
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    /// <summary>
    /// Where PowerPoint's Series returns the series' name, values and formatting, every member here
    /// fails with NotSupportedException. Even Values, XValues and Name throw until a subclass
    /// overrides them, so a job that reads chart data works only with such a subclass.
    /// </summary>
    public abstract class SeriesBase : Microsoft.Office.Interop.PowerPoint.Series
    {
        public virtual Microsoft.Office.Interop.PowerPoint.XlAxisGroup AxisGroup { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic BubbleSizes { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.XlChartType ChartType { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic DataLabels(object Index = null) { throw new NotSupportedException(); }
        public virtual dynamic Delete() { throw new NotSupportedException(); }
        public virtual dynamic ErrorBar(Microsoft.Office.Interop.PowerPoint.XlErrorBarDirection Direction, Microsoft.Office.Interop.PowerPoint.XlErrorBarInclude Include, Microsoft.Office.Interop.PowerPoint.XlErrorBarType Type, object Amount = null, object MinusValues = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ErrorBars ErrorBars { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ChartFillFormat Fill { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ChartFormat Format { get => throw new NotSupportedException(); }
        public virtual string Formula { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool HasDataLabels { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic InvertColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool InvertIfNegative { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual int MarkerBackgroundColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual int MarkerForegroundColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.XlMarkerStyle MarkerStyle { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic Parent { get => throw new NotSupportedException(); }
        public virtual dynamic Points(object Index = null) { throw new NotSupportedException(); }
        public virtual dynamic Values { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic XValues { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }
}
