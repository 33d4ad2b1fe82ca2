// Stand-in for Word's type library Microsoft.Office.Interop.Word.Shapes (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface Shapes : IEnumerable
    {
        Shape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor);
        Shape AddShape(int Type, float Left, float Top, float Width, float Height, ref object Anchor);
        int Count { get; }
        Shape AddShape(int Type, float Left, float Top, float Width, float Height, object Anchor = null);
        Shape AddPicture(string FileName, object LinkToFile = null, object SaveWithDocument = null, object Left = null, object Top = null, object Width = null, object Height = null, object Anchor = null);
    }
}
