// Stand-in for Office's shared type library Microsoft.Office.Core.MsoLightRigType (Microsoft.Office.Core), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoLightRigType
    {
        msoLightRigBalanced = 14,
    }
}
