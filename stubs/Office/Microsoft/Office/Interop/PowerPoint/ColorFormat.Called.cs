// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.ColorFormat (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public partial interface ColorFormat
    {
        float Brightness { get; set; }
        float TintAndShade { get; set; }
        MsoThemeColorIndex ObjectThemeColor { get; set; }
        MsoColorType Type { get; }
    }
}
