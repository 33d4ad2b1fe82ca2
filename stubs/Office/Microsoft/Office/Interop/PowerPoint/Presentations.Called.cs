// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Presentations (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public partial interface Presentations
    {
        Presentation Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        Presentation this[object Index] { get; }
    }
}
