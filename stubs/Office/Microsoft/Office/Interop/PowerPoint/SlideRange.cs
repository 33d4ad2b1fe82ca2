// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.SlideRange (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface SlideRange : IEnumerable
    {
        void Copy();
        int Count { get; }
        Shapes Shapes { get; }
        Slide Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        Slide this[object Index] { get; }
        void Select();
    }
}
