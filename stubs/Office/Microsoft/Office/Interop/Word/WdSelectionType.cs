// Stand-in for Word's type library Microsoft.Office.Interop.Word.WdSelectionType (Microsoft.Office.Interop.Word), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public enum WdSelectionType
    {
        wdSelectionInlineShape = 7,
        wdSelectionShape = 8,
        wdSelectionIP = 1,
    }
}
