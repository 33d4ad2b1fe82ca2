// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.LineFormat
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    public abstract class LineFormatBase : Microsoft.Office.Interop.Word.LineFormat
    {
        public virtual Microsoft.Office.Core.MsoLineDashStyle DashStyle { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoArrowheadStyle EndArrowheadStyle { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.ColorFormat ForeColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float Transparency { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Visible { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float Weight { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }
}
