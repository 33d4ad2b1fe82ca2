// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.Border (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface Border
    {
        dynamic LineStyle { get; set; }
        dynamic Weight { get; set; }
        dynamic Color { get; set; }
    }
}
