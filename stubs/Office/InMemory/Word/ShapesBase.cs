// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.Shapes
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    public abstract class ShapesBase : Microsoft.Office.Interop.Word.Shapes
    {
        public virtual Microsoft.Office.Interop.Word.Shape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Shape AddShape(int Type, float Left, float Top, float Width, float Height, ref object Anchor) { throw new NotSupportedException(); }
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Shape AddShape(int Type, float Left, float Top, float Width, float Height, object Anchor = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Shape AddPicture(string FileName, object LinkToFile = null, object SaveWithDocument = null, object Left = null, object Top = null, object Width = null, object Height = null, object Anchor = null) { throw new NotSupportedException(); }
        public virtual System.Collections.IEnumerator GetEnumerator() { throw new NotSupportedException(); }
    }
}
