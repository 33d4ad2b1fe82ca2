// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.XlErrorBarInclude (Microsoft.Office.Interop.Excel), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlErrorBarInclude
    {
        xlErrorBarIncludeBoth = 1,
        xlErrorBarIncludeMinusValues = 3,
        xlErrorBarIncludeNone = -4142,
        xlErrorBarIncludePlusValues = 2,
    }
}
