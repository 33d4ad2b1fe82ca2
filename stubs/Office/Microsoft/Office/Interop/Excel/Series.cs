// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.Series (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface Series
    {
        XlAxisGroup AxisGroup { get; set; }
        /// <summary>
        /// Typed here with the shared Office enum Microsoft.Office.Core.XlChartType, whereas
        /// Excel's Series.ChartType uses Microsoft.Office.Interop.Excel.XlChartType.
        /// </summary>
        Microsoft.Office.Core.XlChartType ChartType { get; set; }
        dynamic DataLabels(object Index = null);
        dynamic Delete();
        dynamic ErrorBar(XlErrorBarDirection Direction, XlErrorBarInclude Include, XlErrorBarType Type, object Amount = null, object MinusValues = null);
        ErrorBars ErrorBars { get; }
        ChartFillFormat Fill { get; }
        ChartFormat Format { get; }
        string Formula { get; set; }
        bool HasDataLabels { get; set; }
        string Name { get; set; }
        dynamic Parent { get; }
        int PlotOrder { get; set; }
        dynamic Points(object Index = null);
        dynamic Values { get; set; }
        dynamic XValues { get; set; }
    }
}
