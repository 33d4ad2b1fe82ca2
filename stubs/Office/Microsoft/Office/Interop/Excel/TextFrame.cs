// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.TextFrame (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface TextFrame
    {
        Characters Characters(object Start = null, object Length = null);
        XlHAlign HorizontalAlignment { get; set; }
        XlVAlign VerticalAlignment { get; set; }
        XlOartVerticalOverflow VerticalOverflow { get; set; }
        bool AutoSize { get; set; }
        float MarginBottom { get; set; }
        float MarginLeft { get; set; }
        float MarginRight { get; set; }
        float MarginTop { get; set; }
    }
}
