// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.TextFrame2 (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface TextFrame2
    {
        ThreeDFormat ThreeD { get; }
        MsoWarpFormat WarpFormat { get; set; }
        MsoAutoSize AutoSize { get; set; }
        MsoTriState HasText { get; }
        MsoHorizontalAnchor HorizontalAnchor { get; set; }
        TextRange2 TextRange { get; }
        MsoVerticalAnchor VerticalAnchor { get; set; }
        MsoTriState WordWrap { get; set; }
    }
}
