// Stand-in for Office's shared type library Microsoft.Office.Core.MsoTextUnderlineType (Microsoft.Office.Core), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoTextUnderlineType
    {
        msoNoUnderline = 0,
        msoUnderlineSingleLine = 1,
    }
}
