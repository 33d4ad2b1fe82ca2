// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Slide (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Slide
    {
        ShapeRange Background { get; }
        ColorScheme ColorScheme { get; set; }
        void Copy();
        CustomLayout CustomLayout { get; set; }
        void Delete();
        Design Design { get; set; }
        void Export(string FileName, string FilterName, int ScaleWidth = 0, int ScaleHeight = 0);
        MsoTriState FollowMasterBackground { get; set; }
        HeadersFooters HeadersFooters { get; }
        Hyperlinks Hyperlinks { get; }
        string Name { get; set; }
        SlideRange NotesPage { get; }
        dynamic Parent { get; }
        int SectionNumber { get; }
        int sectionIndex { get; }
        void Select();
        Shapes Shapes { get; }
        int SlideID { get; }
        int SlideIndex { get; }
        int SlideNumber { get; }
        SlideShowTransition SlideShowTransition { get; }
        Tags Tags { get; }
        TimeLine TimeLine { get; }
        PpSlideLayout Layout { get; set; }
        Master Master { get; }
        Comments Comments { get; }
        Application Application { get; }
        void MoveTo(int toPos);
        ThemeColorScheme ThemeColorScheme { get; }
    }
}
