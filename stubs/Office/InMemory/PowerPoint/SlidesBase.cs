// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.Slides
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    public abstract class SlidesBase : Microsoft.Office.Interop.PowerPoint.Slides
    {
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Slide Item(object Index) { throw new NotSupportedException(); }
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public virtual Microsoft.Office.Interop.PowerPoint.Slide this[object Index] { get => throw new NotSupportedException(); }
        public virtual System.Collections.IEnumerator GetEnumerator() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.SlideRange Range(object Index = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Slide AddSlide(int Index, Microsoft.Office.Interop.PowerPoint.CustomLayout pCustomLayout) { throw new NotSupportedException(); }
        public virtual int InsertFromFile(string FileName, int Index, int SlideStart = 1, int SlideEnd = -1) { throw new NotSupportedException(); }
    }
}
