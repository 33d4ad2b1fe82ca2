// Stand-in for Office's shared type library Microsoft.Office.Core.ThemeFont (Microsoft.Office.Core), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public interface ThemeFont : _IMsoDispObj
    {
        string Name { get; set; }
    }
}
