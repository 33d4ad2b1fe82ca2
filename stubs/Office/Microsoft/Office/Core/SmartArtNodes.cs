// Stand-in for Office's shared type library Microsoft.Office.Core.SmartArtNodes (Microsoft.Office.Core), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public interface SmartArtNodes : _IMsoDispObj, IEnumerable
    {
        int Count { get; }
        SmartArtNode Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        SmartArtNode this[object Index] { get; }
    }
}
