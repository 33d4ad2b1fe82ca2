// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Legend (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Legend
    {
        ChartFont Font { get; }
        ChartFormat Format { get; }
        XlLegendPosition Position { get; set; }
        ChartBorder Border { get; }
    }
}
