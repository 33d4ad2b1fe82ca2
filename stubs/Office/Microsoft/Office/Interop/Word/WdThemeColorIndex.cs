// Stand-in for Word's type library Microsoft.Office.Interop.Word.WdThemeColorIndex (Microsoft.Office.Interop.Word), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public enum WdThemeColorIndex
    {
        wdNotThemeColor = -1,
        wdThemeColorMainDark1 = 0,
        wdThemeColorMainLight1 = 1,
        wdThemeColorMainDark2 = 2,
        wdThemeColorMainLight2 = 3,
        wdThemeColorAccent1 = 4,
        wdThemeColorAccent2 = 5,
        wdThemeColorAccent3 = 6,
        wdThemeColorAccent4 = 7,
        wdThemeColorAccent5 = 8,
        wdThemeColorAccent6 = 9,
    }
}
