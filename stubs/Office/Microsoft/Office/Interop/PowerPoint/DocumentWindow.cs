// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.DocumentWindow (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface DocumentWindow
    {
        Selection Selection { get; }
        View View { get; }
        void Activate();
        int HWND { get; }
        Pane ActivePane { get; }
        int SplitVertical { get; set; }
        void ScrollIntoView(float Left, float Top, float Width, float Height, MsoTriState Start = MsoTriState.msoTrue);
        int PointsToScreenPixelsX(float Points);
        int PointsToScreenPixelsY(float Points);
        bool IsSectionExpanded(int sectionIndex);
        void ExpandSection(int sectionIndex, bool Expand);
    }
}
