// Stand-in for Word's type library Microsoft.Office.Interop.Word.ChartFormat (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface ChartFormat
    {
        Microsoft.Office.Core.LineFormat Line { get; }
        Microsoft.Office.Core.TextFrame2 TextFrame2 { get; }
    }
}
