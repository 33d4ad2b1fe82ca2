// Stand-in for Word's type library Microsoft.Office.Interop.Word.XlAxisGroup (Microsoft.Office.Interop.Word), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public enum XlAxisGroup
    {
        xlPrimary = 1,
        xlSecondary = 2,
    }
}
