// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.WorksheetFunction (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface WorksheetFunction
    {
        double Count(object Arg1, object Arg2 = null);
        double Round(object Arg1, object Arg2);
        double Sum(object Arg1, object Arg2 = null);
        double SumProduct(object Arg1, object Arg2 = null);
        double SumSq(object Arg1, object Arg2 = null);
    }
}
