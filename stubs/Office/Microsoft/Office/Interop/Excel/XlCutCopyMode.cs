// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.XlCutCopyMode (Microsoft.Office.Interop.Excel), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlCutCopyMode
    {
        xlCopy = 1,
        xlCut = 2,
    }
}
