// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.SectionProperties (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface SectionProperties
    {
        int Count { get; }
        int FirstSlide(int sectionIndex);
        string Name(int sectionIndex);
        int SlidesCount(int SectionIndex);
        void Delete(int sectionIndex, bool deleteSlides);
        int AddBeforeSlide(int SlideIndex, string sectionName);
    }
}
