// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.GroupShapes
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    public abstract class GroupShapesBase : Microsoft.Office.Interop.Word.GroupShapes
    {
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Shape Item(ref object Index) { throw new NotSupportedException(); }
        public virtual System.Collections.IEnumerator GetEnumerator() { throw new NotSupportedException(); }
    }
}
