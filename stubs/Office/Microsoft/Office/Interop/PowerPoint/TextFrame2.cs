// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.TextFrame2 (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface TextFrame2
    {
        float MarginBottom { get; set; }
        float MarginLeft { get; set; }
        float MarginRight { get; set; }
        float MarginTop { get; set; }
        ThreeDFormat ThreeD { get; }
        MsoWarpFormat WarpFormat { get; set; }
        MsoTriState HasText { get; }
        MsoAutoSize AutoSize { get; set; }
        MsoHorizontalAnchor HorizontalAnchor { get; set; }
        TextRange2 TextRange { get; }
        MsoVerticalAnchor VerticalAnchor { get; set; }
    }
}
