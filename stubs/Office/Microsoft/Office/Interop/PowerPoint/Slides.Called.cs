// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Slides (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public partial interface Slides
    {
        int Count { get; }
        Slide Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        Slide this[object Index] { get; }
        SlideRange Range(object Index = null);
        Slide AddSlide(int Index, CustomLayout pCustomLayout);
        int InsertFromFile(string FileName, int Index, int SlideStart = 1, int SlideEnd = -1);
    }
}
