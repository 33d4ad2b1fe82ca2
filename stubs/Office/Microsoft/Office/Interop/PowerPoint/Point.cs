// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Point (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Point
    {
        DataLabel DataLabel { get; }
        dynamic Delete();
        ChartFormat Format { get; }
        bool HasDataLabel { get; set; }
        double Height { get; }
        double Left { get; }
        double Top { get; }
        double Width { get; }
    }
}
