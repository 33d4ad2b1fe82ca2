// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.TextRange
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    /// <summary>
    /// Reading or setting Text, Find, Replace and every other member throw NotSupportedException
    /// here unless a derived class overrides them, while PowerPoint's TextRange reads and edits the
    /// text it covers.
    /// </summary>
    public abstract class TextRangeBase : Microsoft.Office.Interop.PowerPoint.TextRange
    {
        public virtual Microsoft.Office.Interop.PowerPoint.TextRange Find(string FindWhat, int After = 0, Microsoft.Office.Core.MsoTriState MatchCase = (Microsoft.Office.Core.MsoTriState)(0), Microsoft.Office.Core.MsoTriState WholeWords = (Microsoft.Office.Core.MsoTriState)(0)) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.TextRange InsertAfter(string NewText = "") { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoLanguageID LanguageID { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ActionSettings ActionSettings { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.TextRange Copy() { throw new NotSupportedException(); }
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Font Font { get => throw new NotSupportedException(); }
        public virtual int IndentLevel { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual int Length { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ParagraphFormat ParagraphFormat { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.TextRange Paragraphs(int Start = -1, int Length = -1) { throw new NotSupportedException(); }
        public virtual dynamic Parent { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.TextRange Paste() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.TextRange Replace(string FindWhat, string ReplaceWhat, int After = 0, Microsoft.Office.Core.MsoTriState MatchCase = (Microsoft.Office.Core.MsoTriState)(0), Microsoft.Office.Core.MsoTriState WholeWords = (Microsoft.Office.Core.MsoTriState)(0)) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.TextRange Runs(int Start = -1, int Length = -1) { throw new NotSupportedException(); }
        public virtual void Select() { throw new NotSupportedException(); }
        public virtual int Start { get => throw new NotSupportedException(); }
        public virtual string Text { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual System.Collections.IEnumerator GetEnumerator() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.TextRange Characters(int Start = -1, int Length = -1) { throw new NotSupportedException(); }
        public virtual float BoundWidth { get => throw new NotSupportedException(); }
    }
}
