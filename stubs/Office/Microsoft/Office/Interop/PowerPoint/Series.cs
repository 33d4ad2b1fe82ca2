// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Series (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Series
    {
        XlAxisGroup AxisGroup { get; set; }
        dynamic BubbleSizes { get; set; }
        Microsoft.Office.Core.XlChartType ChartType { get; set; }
        /// <summary>
        /// Leaving Index out gives null in this stub, whereas C# supplies Type.Missing for it with
        /// PowerPoint's interop assembly.
        /// </summary>
        dynamic DataLabels(object Index = null);
        dynamic Delete();
        dynamic ErrorBar(XlErrorBarDirection Direction, XlErrorBarInclude Include, XlErrorBarType Type, object Amount = null, object MinusValues = null);
        ErrorBars ErrorBars { get; }
        ChartFillFormat Fill { get; }
        ChartFormat Format { get; }
        string Formula { get; set; }
        bool HasDataLabels { get; set; }
        dynamic InvertColor { get; set; }
        bool InvertIfNegative { get; set; }
        int MarkerBackgroundColor { get; set; }
        int MarkerForegroundColor { get; set; }
        XlMarkerStyle MarkerStyle { get; set; }
        string Name { get; set; }
        dynamic Parent { get; }
        dynamic Points(object Index = null);
        dynamic Values { get; set; }
        dynamic XValues { get; set; }
    }
}
