// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.ChartTitle (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public partial interface ChartTitle
    {
        string Caption { get; set; }
        ChartFont Font { get; }
        ChartFormat Format { get; }
        /// <summary>The characters of the text (Office's Characters(Start, Length), the default member).</summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        ChartCharacters this[object Start, object Length] { get; }
    }
}
