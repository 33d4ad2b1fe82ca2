// Stand-in for VSTO runtime Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs (Microsoft.Office.Tools.Ribbon), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools.Ribbon
{
    public interface RibbonControlEventArgs
    {
    }
}
