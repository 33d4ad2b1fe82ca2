// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.DataLabels (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface DataLabels : IEnumerable
    {
        int Count { get; }
        ChartFont Font { get; }
        DataLabel Item(object Index);
        string NumberFormat { get; set; }
        XlDataLabelPosition Position { get; set; }
    }
}
