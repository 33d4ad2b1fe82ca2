// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Axis (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Axis
    {
        AxisTitle AxisTitle { get; }
        XlCategoryType CategoryType { get; set; }
        ChartFormat Format { get; }
        bool HasMajorGridlines { get; set; }
        bool HasTitle { get; set; }
        XlTickMark MajorTickMark { get; set; }
        double MaximumScale { get; set; }
        double MinimumScale { get; set; }
        TickLabels TickLabels { get; }
    }
}
