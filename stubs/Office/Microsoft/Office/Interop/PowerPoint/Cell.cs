// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Cell (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Cell: plain interface, no COM; the members the code uses.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Cell
    {
        Shape Shape { get; }
    }
}
