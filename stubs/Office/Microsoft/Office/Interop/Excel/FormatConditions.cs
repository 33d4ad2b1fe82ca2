// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.FormatConditions (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface FormatConditions : IEnumerable
    {
        int Count { get; }
        dynamic Item(object Index);
        dynamic Add(XlFormatConditionType Type, object Operator = null, object Formula1 = null, object Formula2 = null);
    }
}
