// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.CustomLayout (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface CustomLayout
    {
        void Delete();
        string MatchingName { get; set; }
        string Name { get; set; }
        Shapes Shapes { get; }
        int Index { get; }
        Design Design { get; }
        ThemeColorScheme ThemeColorScheme { get; }
        void Select();
        void Copy();
    }
}
