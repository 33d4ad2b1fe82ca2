// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.Point
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    public abstract class PointBase : Microsoft.Office.Interop.PowerPoint.Point
    {
        public virtual Microsoft.Office.Interop.PowerPoint.DataLabel DataLabel { get => throw new NotSupportedException(); }
        public virtual dynamic Delete() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ChartFormat Format { get => throw new NotSupportedException(); }
        public virtual bool HasDataLabel { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual double Height { get => throw new NotSupportedException(); }
        public virtual double Left { get => throw new NotSupportedException(); }
        public virtual double Top { get => throw new NotSupportedException(); }
        public virtual double Width { get => throw new NotSupportedException(); }
    }
}
