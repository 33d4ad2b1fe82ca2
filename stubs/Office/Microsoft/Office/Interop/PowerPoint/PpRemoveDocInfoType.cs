// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.PpRemoveDocInfoType (Microsoft.Office.Interop.PowerPoint), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpRemoveDocInfoType
    {
        ppRDIDocumentProperties = 8,
        ppRDIAll = 99,
    }
}
