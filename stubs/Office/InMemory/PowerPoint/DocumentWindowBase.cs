// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.DocumentWindow
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    public abstract class DocumentWindowBase : Microsoft.Office.Interop.PowerPoint.DocumentWindow
    {
        public virtual Microsoft.Office.Interop.PowerPoint.Selection Selection { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.View View { get => throw new NotSupportedException(); }
        public virtual void Activate() { throw new NotSupportedException(); }
        public virtual int HWND { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Pane ActivePane { get => throw new NotSupportedException(); }
        public virtual int SplitVertical { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void ScrollIntoView(float Left, float Top, float Width, float Height, Microsoft.Office.Core.MsoTriState Start = Microsoft.Office.Core.MsoTriState.msoTrue) { throw new NotSupportedException(); }
        public virtual int PointsToScreenPixelsX(float Points) { throw new NotSupportedException(); }
        public virtual int PointsToScreenPixelsY(float Points) { throw new NotSupportedException(); }
        public virtual bool IsSectionExpanded(int sectionIndex) { throw new NotSupportedException(); }
        public virtual void ExpandSection(int sectionIndex, bool Expand) { throw new NotSupportedException(); }
    }
}
