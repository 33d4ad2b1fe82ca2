// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.ShadowFormat (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ShadowFormat
    {
        MsoTriState Visible { get; set; }
        float Blur { get; set; }
        ColorFormat ForeColor { get; }
        float OffsetX { get; set; }
        float OffsetY { get; set; }
        float Size { get; set; }
        float Transparency { get; set; }
    }
}
