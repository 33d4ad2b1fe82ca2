// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.ChartFont (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ChartFont
    {
        dynamic Color { get; set; }
        dynamic Italic { get; set; }
        dynamic Underline { get; set; }
        dynamic Bold { get; set; }
        dynamic Name { get; set; }
        dynamic Size { get; set; }
    }
}
