// Stand-in for Office's shared type library Microsoft.Office.Core.TextRange2 (Microsoft.Office.Core), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public interface TextRange2 : _IMsoDispObj, IEnumerable
    {
        int Count { get; }
        MsoLanguageID LanguageID { get; set; }
        TextRange2 Characters(int Start = -1, int Length = -1);
        Font2 Font { get; }
        ParagraphFormat2 ParagraphFormat { get; }
        TextRange2 Runs(int Start = -1, int Length = -1);
        TextRange2 Select();
        string Text { get; set; }
        TextRange2 get_Characters(int Start = -1, int Length = -1);
        TextRange2 get_Runs(int Start = -1, int Length = -1);
        TextRange2 Find(string FindWhat, int After = 0, MsoTriState MatchCase = MsoTriState.msoFalse, MsoTriState WholeWords = MsoTriState.msoFalse);
        TextRange2 Replace(string FindWhat, string ReplaceWhat, int After = 0, MsoTriState MatchCase = MsoTriState.msoFalse, MsoTriState WholeWords = MsoTriState.msoFalse);
    }
}
