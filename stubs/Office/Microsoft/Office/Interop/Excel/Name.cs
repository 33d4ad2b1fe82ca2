// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.Name (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface Name
    {
        string Comment { get; set; }
        void Delete();
        string Name { get; set; }
        dynamic RefersTo { get; set; }
        bool Visible { get; set; }
        int Index { get; }
        string NameLocal { get; set; }
    }
}
