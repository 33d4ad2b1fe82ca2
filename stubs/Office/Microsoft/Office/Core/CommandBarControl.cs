// Stand-in for Office's shared type library Microsoft.Office.Core.CommandBarControl (Microsoft.Office.Core), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public interface CommandBarControl : _IMsoDispObj
    {
        string get_accKeyboardShortcut(object varChild = null);
        string get_accName(object varChild = null);
    }
}
