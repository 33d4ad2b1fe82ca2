// Stand-in for Office's shared type library Microsoft.Office.Core.LineFormat (Microsoft.Office.Core), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public interface LineFormat : _IMsoDispObj
    {
        ColorFormat ForeColor { get; set; }
        MsoTriState Visible { get; set; }
        float Weight { get; set; }
        MsoLineStyle Style { get; set; }
        MsoLineDashStyle DashStyle { get; set; }
        float Transparency { get; set; }
    }
}
