// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.Document
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    /// <summary>
    /// Each member throws NotSupportedException unless a derived class overrides it, where Word's
    /// Document returns its content, name, path and shapes and saves, closes or activates the
    /// document.
    /// </summary>
    public abstract class DocumentBase : Microsoft.Office.Interop.Word.Document
    {
        public virtual Microsoft.Office.Core.CommandBars CommandBars { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.OfficeTheme DocumentTheme { get => throw new NotSupportedException(); }
        public virtual string Path { get => throw new NotSupportedException(); }
        public virtual bool Saved { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool ShowGrammaticalErrors { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool ShowRevisions { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool ShowSpellingErrors { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Windows Windows { get => throw new NotSupportedException(); }
        public virtual void Activate() { throw new NotSupportedException(); }
        public virtual void Save() { throw new NotSupportedException(); }
        public virtual void SaveAs2(object FileName = null, object FileFormat = null, object LockComments = null, object Password = null, object AddToRecentFiles = null, object WritePassword = null, object ReadOnlyRecommended = null, object EmbedTrueTypeFonts = null, object SaveNativePictureFormat = null, object SaveFormsData = null, object SaveAsAOCELetter = null, object Encoding = null, object InsertLineBreaks = null, object AllowSubstitutions = null, object LineEnding = null, object AddBiDiMarks = null, object CompatibilityMode = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Range Range(object Start = null, object End = null) { throw new NotSupportedException(); }
        public virtual dynamic BuiltInDocumentProperties { get => throw new NotSupportedException(); }
        public virtual void Close(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Range Content { get => throw new NotSupportedException(); }
        public virtual string FullName { get => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.PageSetup PageSetup { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Shapes Shapes { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.InlineShapes InlineShapes { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Variables Variables { get => throw new NotSupportedException(); }
        public virtual void SaveAs(object FileName = null, object FileFormat = null, object LockComments = null, object Password = null, object AddToRecentFiles = null, object WritePassword = null, object ReadOnlyRecommended = null, object EmbedTrueTypeFonts = null, object SaveNativePictureFormat = null, object SaveFormsData = null, object SaveAsAOCELetter = null, object Encoding = null, object InsertLineBreaks = null, object AllowSubstitutions = null, object LineEnding = null, object AddBiDiMarks = null, object CompatibilityMode = null) { throw new NotSupportedException(); }
    }
}
