// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Sequence (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Sequence
    {
        int Count { get; }
        Effect Item(int Index);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        Effect this[int Index] { get; }
        Effect FindFirstAnimationFor(Shape Shape);
    }
}
