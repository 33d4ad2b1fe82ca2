// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.Window (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface Window
    {
        bool Visible { get; set; }
        string Caption { get; set; }
        dynamic Selection { get; }
        int PointsToScreenPixelsX(int Points);
        int PointsToScreenPixelsY(int Points);
    }
}
