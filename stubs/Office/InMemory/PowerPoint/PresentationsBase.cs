// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.Presentations
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    public abstract class PresentationsBase : Microsoft.Office.Interop.PowerPoint.Presentations
    {
        public virtual Microsoft.Office.Interop.PowerPoint.Presentation Add(Microsoft.Office.Core.MsoTriState WithWindow = (Microsoft.Office.Core.MsoTriState)(-1)) { throw new NotSupportedException(); }
        public virtual System.Collections.IEnumerator GetEnumerator() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Presentation Open(string FileName, Microsoft.Office.Core.MsoTriState ReadOnly = (Microsoft.Office.Core.MsoTriState)(0), Microsoft.Office.Core.MsoTriState Untitled = (Microsoft.Office.Core.MsoTriState)(0), Microsoft.Office.Core.MsoTriState WithWindow = (Microsoft.Office.Core.MsoTriState)(-1)) { throw new NotSupportedException(); }
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Presentation Item(object Index) { throw new NotSupportedException(); }
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public virtual Microsoft.Office.Interop.PowerPoint.Presentation this[object Index] { get => throw new NotSupportedException(); }
    }
}
