// Stand-in for Word's type library Microsoft.Office.Interop.Word.LineFormat (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface LineFormat
    {
        MsoLineDashStyle DashStyle { get; set; }
        MsoArrowheadStyle EndArrowheadStyle { get; set; }
        ColorFormat ForeColor { get; set; }
        float Transparency { get; set; }
        MsoTriState Visible { get; set; }
        float Weight { get; set; }
    }
}
