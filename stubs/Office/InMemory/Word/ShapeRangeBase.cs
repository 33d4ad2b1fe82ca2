// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.ShapeRange
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    public abstract class ShapeRangeBase : Microsoft.Office.Interop.Word.ShapeRange
    {
        public virtual string AlternativeText { get => throw new NotSupportedException(); }
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Shape Group() { throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoShapeType Type { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.ShapeRange Ungroup() { throw new NotSupportedException(); }
        public virtual System.Collections.IEnumerator GetEnumerator() { throw new NotSupportedException(); }
    }
}
