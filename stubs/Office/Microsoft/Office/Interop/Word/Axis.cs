// Stand-in for Word's type library Microsoft.Office.Interop.Word.Axis (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface Axis
    {
        XlCategoryType CategoryType { get; set; }
        double MaximumScale { get; set; }
        double MinimumScale { get; set; }
        TickLabels TickLabels { get; }
    }
}
