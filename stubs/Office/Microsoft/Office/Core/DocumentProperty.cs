// Stand-in for Office's shared type library Microsoft.Office.Core.DocumentProperty (Microsoft.Office.Core), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public interface DocumentProperty
    {
        MsoDocProperties Type { get; set; }
        dynamic Value { get; set; }
        string Name { get; set; }
    }
}
