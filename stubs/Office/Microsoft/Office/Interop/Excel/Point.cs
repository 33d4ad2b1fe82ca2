// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.Point (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface Point
    {
        DataLabel DataLabel { get; }
        dynamic Delete();
        bool HasDataLabel { get; set; }
        double Height { get; }
        double Left { get; }
        double Top { get; }
        double Width { get; }
    }
}
