// Stand-in for Office's shared type library Microsoft.Office.Core.TextFrame2 (Microsoft.Office.Core), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public interface TextFrame2 : _IMsoDispObj
    {
        MsoTriState HasText { get; }
        MsoAutoSize AutoSize { get; set; }
        MsoHorizontalAnchor HorizontalAnchor { get; set; }
        TextRange2 TextRange { get; }
        MsoVerticalAnchor VerticalAnchor { get; set; }
    }
}
