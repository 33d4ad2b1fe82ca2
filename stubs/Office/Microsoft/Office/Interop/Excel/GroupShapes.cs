// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.GroupShapes (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface GroupShapes : IEnumerable
    {
        int Count { get; }
        Shape Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        Shape this[object Index] { get; }
    }
}
