// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.Windows (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface Windows : IEnumerable
    {
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        Window this[object Index] { get; }
        int Count { get; }
    }
}
