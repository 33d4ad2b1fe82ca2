// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.Documents
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    public abstract class DocumentsBase : Microsoft.Office.Interop.Word.Documents
    {
        public virtual Microsoft.Office.Interop.Word.Document Add(object Template = null, object NewTemplate = null, object DocumentType = null, object Visible = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Document Open(object FileName, object ConfirmConversions = null, object ReadOnly = null, object AddToRecentFiles = null, object PasswordDocument = null, object PasswordTemplate = null, object Revert = null, object WritePasswordDocument = null, object WritePasswordTemplate = null, object Format = null, object Encoding = null, object Visible = null, object OpenAndRepair = null, object DocumentDirection = null, object NoEncodingDialog = null, object XMLTransform = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Document this[object Index] { get => throw new NotSupportedException(); }
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual System.Collections.IEnumerator GetEnumerator() { throw new NotSupportedException(); }
    }
}
