// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.TextRange (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface TextRange : IEnumerable
    {
        TextRange Find(string FindWhat, int After = 0, MsoTriState MatchCase = MsoTriState.msoFalse, MsoTriState WholeWords = MsoTriState.msoFalse);
        TextRange InsertAfter(string NewText = "");
        MsoLanguageID LanguageID { get; set; }
        ActionSettings ActionSettings { get; }
        TextRange Copy();
        int Count { get; }
        Font Font { get; }
        int IndentLevel { get; set; }
        int Length { get; }
        ParagraphFormat ParagraphFormat { get; }
        TextRange Paragraphs(int Start = -1, int Length = -1);
        dynamic Parent { get; }
        TextRange Paste();
        TextRange Replace(string FindWhat, string ReplaceWhat, int After = 0, MsoTriState MatchCase = MsoTriState.msoFalse, MsoTriState WholeWords = MsoTriState.msoFalse);
        TextRange Runs(int Start = -1, int Length = -1);
        void Select();
        int Start { get; }
        string Text { get; set; }
        TextRange Characters(int Start = -1, int Length = -1);
        float BoundWidth { get; }
    }
}
