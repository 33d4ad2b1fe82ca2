// Stand-in for Office's shared type library Microsoft.Office.Core.Font2 (Microsoft.Office.Core), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public partial interface Font2
    {
        MsoTriState Italic { get; set; }
        LineFormat Line { get; }
        ColorFormat Highlight { get; }
        float Spacing { get; set; }
        MsoTriState Allcaps { get; set; }
        MsoTriState Smallcaps { get; set; }
    }
}
