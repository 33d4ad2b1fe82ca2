// Stand-in for Word's type library Microsoft.Office.Interop.Word.Point (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface Point
    {
        DataLabel DataLabel { get; }
        dynamic Delete();
        bool HasDataLabel { get; set; }
        double Height { get; }
        double Left { get; }
        double Top { get; }
        double Width { get; }
    }
}
