// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.ShadowFormat (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface ShadowFormat
    {
        float Blur { get; set; }
        ColorFormat ForeColor { get; }
        float OffsetX { get; set; }
        float OffsetY { get; set; }
        float Size { get; set; }
        float Transparency { get; set; }
        MsoTriState Visible { get; set; }
    }
}
