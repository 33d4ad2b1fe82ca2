// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.Range
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    public abstract class RangeBase : Microsoft.Office.Interop.Word.Range
    {
        public virtual Microsoft.Office.Interop.Word.ParagraphFormat ParagraphFormat { get => throw new NotSupportedException(); }
        public virtual dynamic EnhMetaFileBits { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Font Font { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.ShapeRange ShapeRange { get => throw new NotSupportedException(); }
        public virtual string Text { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Words Words { get => throw new NotSupportedException(); }
    }
}
