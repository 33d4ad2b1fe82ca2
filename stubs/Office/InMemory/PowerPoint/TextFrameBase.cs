// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.TextFrame
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    public abstract class TextFrameBase : Microsoft.Office.Interop.PowerPoint.TextFrame
    {
        public virtual Microsoft.Office.Core.MsoTriState HasText { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.Ruler Ruler { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.PpAutoSize AutoSize { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoHorizontalAnchor HorizontalAnchor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float MarginBottom { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float MarginLeft { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float MarginRight { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float MarginTop { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic Parent { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.TextRange TextRange { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoVerticalAnchor VerticalAnchor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState WordWrap { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }
}
