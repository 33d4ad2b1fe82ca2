// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.CustomerData (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface CustomerData : IEnumerable
    {
        int Count { get; }
        CustomXMLPart Add();
    }
}
