// Stand-in for Word's type library Microsoft.Office.Interop.Word.Series (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface Series
    {
        Microsoft.Office.Core.XlChartType ChartType { get; set; }
        dynamic DataLabels(object Index = null);
        dynamic Delete();
        dynamic ErrorBar(XlErrorBarDirection Direction, XlErrorBarInclude Include, XlErrorBarType Type, object Amount = null, object MinusValues = null);
        ErrorBars ErrorBars { get; }
        ChartFillFormat Fill { get; }
        ChartFormat Format { get; }
        string Formula { get; set; }
        bool HasDataLabels { get; set; }
        dynamic Parent { get; }
        dynamic Points(object Index = null);
        dynamic Values { get; set; }
        string Name { get; set; }
        dynamic XValues { get; set; }
    }
}
