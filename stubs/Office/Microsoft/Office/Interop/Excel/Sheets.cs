// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.Sheets (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface Sheets : IEnumerable
    {
        int Count { get; }
        dynamic Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        dynamic this[object Index] { get; }
        dynamic Add(object Before = null, object After = null, object Count = null, object Type = null);
    }
}
