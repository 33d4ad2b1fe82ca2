// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.AddIns (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface AddIns : IEnumerable
    {
        int Count { get; }
        AddIn Add(string Filename, object CopyFile = null);
    }
}
