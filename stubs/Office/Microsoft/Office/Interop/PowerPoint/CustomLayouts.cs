// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.CustomLayouts (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface CustomLayouts : Collection
    {
        int Count { get; }
        CustomLayout Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        CustomLayout this[object Index] { get; }
        CustomLayout Paste(int Index = -1);
    }
}
