// Stand-in for Word's type library Microsoft.Office.Interop.Word.PlotArea (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface PlotArea
    {
        double Height { get; set; }
        double InsideHeight { get; set; }
        double InsideLeft { get; set; }
        double InsideTop { get; set; }
        double InsideWidth { get; set; }
        double Left { get; set; }
        double Top { get; set; }
        double Width { get; set; }
    }
}
