// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.Document
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    public abstract class DocumentBase : Microsoft.Office.Interop.Word.Document
    {
        public virtual dynamic BuiltInDocumentProperties { get => throw new NotSupportedException(); }
        public virtual void Close(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Range Content { get => throw new NotSupportedException(); }
        public virtual string FullName { get => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.PageSetup PageSetup { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Shapes Shapes { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.InlineShapes InlineShapes { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Variables Variables { get => throw new NotSupportedException(); }
    }
}
