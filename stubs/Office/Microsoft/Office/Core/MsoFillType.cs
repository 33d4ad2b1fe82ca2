// Stand-in for Office's shared type library Microsoft.Office.Core.MsoFillType (Microsoft.Office.Core), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoFillType
    {
        msoFillSolid = 1,
        msoFillGradient = 3,
    }
}
