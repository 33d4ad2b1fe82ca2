// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.TextFrame (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface TextFrame
    {
        MsoTriState HasText { get; }
        Ruler Ruler { get; }
        PpAutoSize AutoSize { get; set; }
        MsoHorizontalAnchor HorizontalAnchor { get; set; }
        float MarginBottom { get; set; }
        float MarginLeft { get; set; }
        float MarginRight { get; set; }
        float MarginTop { get; set; }
        dynamic Parent { get; }
        TextRange TextRange { get; }
        MsoVerticalAnchor VerticalAnchor { get; set; }
        MsoTriState WordWrap { get; set; }
    }
}
