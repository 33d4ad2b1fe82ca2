// Stand-in for Word's type library Microsoft.Office.Interop.Word.Range (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface Range
    {
        ParagraphFormat ParagraphFormat { get; }
        dynamic EnhMetaFileBits { get; }
        Font Font { get; }
        ShapeRange ShapeRange { get; }
        string Text { get; set; }
        Words Words { get; }
    }
}
