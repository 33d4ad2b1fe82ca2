// Stand-in for Word's type library Microsoft.Office.Interop.Word.XlCategoryType (Microsoft.Office.Interop.Word), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public enum XlCategoryType
    {
        xlCategoryScale = 2,
        xlTimeScale = 3,
        xlAutomaticScale = -4105,
    }
}
