// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.LineFormat (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public partial interface LineFormat
    {
        ColorFormat BackColor { get; }
        MsoArrowheadStyle BeginArrowheadStyle { get; set; }
        MsoLineDashStyle DashStyle { get; set; }
        MsoArrowheadStyle EndArrowheadStyle { get; set; }
        MsoLineStyle Style { get; set; }
        float Transparency { get; set; }
        MsoTriState Visible { get; set; }
        float Weight { get; set; }
    }
}
