// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.Slide
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    /// <summary>
    /// Each member throws NotSupportedException unless a derived class overrides it, whereas a
    /// PowerPoint slide returns its shapes, layout, name and index and carries out Copy, Delete,
    /// Export, Select and MoveTo.
    /// </summary>
    public abstract class SlideBase : Microsoft.Office.Interop.PowerPoint.Slide
    {
        public virtual Microsoft.Office.Interop.PowerPoint.ShapeRange Background { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ColorScheme ColorScheme { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void Copy() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.CustomLayout CustomLayout { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void Delete() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Design Design { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void Export(string FileName, string FilterName, int ScaleWidth = 0, int ScaleHeight = 0) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState FollowMasterBackground { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.HeadersFooters HeadersFooters { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Hyperlinks Hyperlinks { get => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.SlideRange NotesPage { get => throw new NotSupportedException(); }
        public virtual dynamic Parent { get => throw new NotSupportedException(); }
        public virtual int SectionNumber { get => throw new NotSupportedException(); }
        public virtual int sectionIndex { get => throw new NotSupportedException(); }
        public virtual void Select() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Shapes Shapes { get => throw new NotSupportedException(); }
        public virtual int SlideID { get => throw new NotSupportedException(); }
        public virtual int SlideIndex { get => throw new NotSupportedException(); }
        public virtual int SlideNumber { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.SlideShowTransition SlideShowTransition { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Tags Tags { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.TimeLine TimeLine { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.PpSlideLayout Layout { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Master Master { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Comments Comments { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Application Application { get => throw new NotSupportedException(); }
        public virtual void MoveTo(int toPos) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.ThemeColorScheme ThemeColorScheme { get => throw new NotSupportedException(); }
    }
}
