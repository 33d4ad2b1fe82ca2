// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.FillFormat
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    public abstract class FillFormatBase : Microsoft.Office.Interop.Word.FillFormat
    {
        public virtual Microsoft.Office.Interop.Word.ColorFormat ForeColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.GradientStops GradientStops { get => throw new NotSupportedException(); }
        public virtual void Solid() { throw new NotSupportedException(); }
        public virtual float Transparency { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Visible { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }
}
