// Stand-in for Office's shared type library Microsoft.Office.Core.MsoThemeColorSchemeIndex (Microsoft.Office.Core), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoThemeColorSchemeIndex
    {
        msoThemeDark1 = 1,
        msoThemeLight1 = 2,
        msoThemeDark2 = 3,
        msoThemeLight2 = 4,
        msoThemeAccent1 = 5,
        msoThemeAccent2 = 6,
        msoThemeAccent3 = 7,
        msoThemeAccent4 = 8,
        msoThemeAccent5 = 9,
        msoThemeAccent6 = 10,
        _msoThemeDark1 = 1,
        _msoThemeLight1 = 2,
        _msoThemeDark2 = 3,
        _msoThemeLight2 = 4,
        _msoThemeAccent1 = 5,
        _msoThemeAccent2 = 6,
        _msoThemeAccent3 = 7,
        _msoThemeAccent4 = 8,
        _msoThemeAccent5 = 9,
        _msoThemeAccent6 = 10,
        msoThemeHyperlink = 11,
        msoThemeFollowedHyperlink = 12,
    }
}
