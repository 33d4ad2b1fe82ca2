// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.Workbooks (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public partial interface Workbooks
    {
        int Count { get; }
        Workbook Add(object Template = null);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        Workbook this[object Index] { get; }
    }
}
