// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.Presentation
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    /// <summary>
    /// A presentation on this base can do none of what PowerPoint's Presentation does until a
    /// subclass overrides it. Slides, Designs and SlideMaster throw NotSupportedException instead
    /// of returning collections, and Save, SaveAs and Close throw instead of writing or closing a
    /// file, so a job that saves its result works only with a subclass that overrides those
    /// members.
    /// </summary>
    public abstract class PresentationBase : Microsoft.Office.Interop.PowerPoint.Presentation
    {
        public virtual Microsoft.Office.Interop.PowerPoint.Application Application { get => throw new NotSupportedException(); }
        public virtual void ApplyTemplate(string FileName) { throw new NotSupportedException(); }
        public virtual dynamic BuiltInDocumentProperties { get => throw new NotSupportedException(); }
        public virtual void Close() { throw new NotSupportedException(); }
        public virtual string FullName { get => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.PageSetup PageSetup { get => throw new NotSupportedException(); }
        public virtual void Save() { throw new NotSupportedException(); }
        public virtual void SaveAs(string FileName, Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType FileFormat = (Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType)(11), Microsoft.Office.Core.MsoTriState EmbedTrueTypeFonts = (Microsoft.Office.Core.MsoTriState)(-2)) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.SectionProperties SectionProperties { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Slides Slides { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Tags Tags { get => throw new NotSupportedException(); }
        public virtual bool AutoSaveOn { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.CommandBars CommandBars { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoLanguageID DefaultLanguageID { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Designs Designs { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Master HandoutMaster { get => throw new NotSupportedException(); }
        public virtual string Password { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string Path { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.PrintOptions PrintOptions { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState ReadOnlyRecommended { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void RemoveDocumentInformation(Microsoft.Office.Interop.PowerPoint.PpRemoveDocInfoType Type) { throw new NotSupportedException(); }
        public virtual void SaveCopyAs(string FileName, Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType FileFormat = Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType.ppSaveAsDefault, Microsoft.Office.Core.MsoTriState EmbedTrueTypeFonts = Microsoft.Office.Core.MsoTriState.msoTriStateMixed) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Master SlideMaster { get => throw new NotSupportedException(); }
        public virtual Microsoft.Vbe.Interop.VBProject VBProject { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.DocumentWindows Windows { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState HasTitleMaster { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Master TitleMaster { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState ReadOnly { get => throw new NotSupportedException(); }
        public virtual bool HasHandoutMaster { get => throw new NotSupportedException(); }
    }
}
