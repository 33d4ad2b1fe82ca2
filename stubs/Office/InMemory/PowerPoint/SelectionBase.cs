// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.Selection
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    public abstract class SelectionBase : Microsoft.Office.Interop.PowerPoint.Selection
    {
        public virtual Microsoft.Office.Interop.PowerPoint.ShapeRange ShapeRange { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.SlideRange SlideRange { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.TextRange TextRange { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.TextRange2 TextRange2 { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.PpSelectionType Type { get => throw new NotSupportedException(); }
        public virtual void Unselect() => throw new NotSupportedException();
        public virtual void Delete() { throw new NotSupportedException(); }
    }
}
