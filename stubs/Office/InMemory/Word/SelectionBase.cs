// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.Selection
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    public abstract class SelectionBase : Microsoft.Office.Interop.Word.Selection
    {
        public virtual int EndOf(object Unit = null, object Extend = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.InlineShapes InlineShapes { get => throw new NotSupportedException(); }
        public virtual void Paste() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.ShapeRange ShapeRange { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.WdSelectionType Type { get => throw new NotSupportedException(); }
    }
}
