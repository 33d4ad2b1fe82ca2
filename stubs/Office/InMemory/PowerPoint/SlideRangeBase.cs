// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.SlideRange
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    public abstract class SlideRangeBase : Microsoft.Office.Interop.PowerPoint.SlideRange
    {
        public virtual void Copy() { throw new NotSupportedException(); }
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Shapes Shapes { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Slide Item(object Index) { throw new NotSupportedException(); }
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public virtual Microsoft.Office.Interop.PowerPoint.Slide this[object Index] { get => throw new NotSupportedException(); }
        public virtual System.Collections.IEnumerator GetEnumerator() { throw new NotSupportedException(); }
        public virtual void Select() { throw new NotSupportedException(); }
    }
}
