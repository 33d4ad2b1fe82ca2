// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.Font (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface Font
    {
        dynamic Bold { get; set; }
        dynamic Color { get; set; }
        dynamic Italic { get; set; }
        dynamic Name { get; set; }
        dynamic Size { get; set; }
        dynamic Underline { get; set; }
    }
}
