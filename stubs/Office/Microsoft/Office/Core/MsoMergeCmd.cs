// Stand-in for Office's shared type library Microsoft.Office.Core.MsoMergeCmd (Microsoft.Office.Core), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoMergeCmd
    {
        msoMergeUnion = 1,
        msoMergeCombine = 2,
        msoMergeIntersect = 3,
        msoMergeSubtract = 4,
        msoMergeFragment = 5,
    }
}
