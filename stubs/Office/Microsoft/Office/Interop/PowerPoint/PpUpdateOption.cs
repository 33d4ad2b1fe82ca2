// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.PpUpdateOption (Microsoft.Office.Interop.PowerPoint), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpUpdateOption
    {
        ppUpdateOptionMixed = -2,
        ppUpdateOptionManual = 1,
        ppUpdateOptionAutomatic = 2,
    }
}
