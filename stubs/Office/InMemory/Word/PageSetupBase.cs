// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.PageSetup
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    public abstract class PageSetupBase : Microsoft.Office.Interop.Word.PageSetup
    {
        public virtual float LeftMargin { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float TopMargin { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float PageHeight { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float PageWidth { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }
}
