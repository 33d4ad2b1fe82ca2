// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.Chart (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface Chart : _Chart, ChartEvents_Event
    {
        ChartTitle ChartTitle { get; }
        bool HasTitle { get; set; }
        dynamic Axes(object Type = null, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary);
        Microsoft.Office.Core.XlChartType ChartType { get; set; }
        string Name { get; set; }
        PivotLayout PivotLayout { get; }
        Shapes Shapes { get; }
        int Type { get; set; }
        ChartArea ChartArea { get; }
        PlotArea PlotArea { get; }
        /// <summary>Whether the chart has the axis (type, group): Excel's indexed HasAxis property.</summary>
        dynamic get_HasAxis(object Index1 = null, object Index2 = null);
    }
}
