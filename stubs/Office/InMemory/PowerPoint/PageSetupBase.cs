// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.PageSetup
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    public abstract class PageSetupBase : Microsoft.Office.Interop.PowerPoint.PageSetup
    {
        public virtual float SlideHeight { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoOrientation SlideOrientation { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.PpSlideSizeType SlideSize { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float SlideWidth { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }
}
