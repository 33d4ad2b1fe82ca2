// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Core.ParagraphFormat2
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    public abstract class ParagraphFormat2Base : Microsoft.Office.Core.ParagraphFormat2
    {
        public virtual Microsoft.Office.Core.MsoParagraphAlignment Alignment { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float FirstLineIndent { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual int IndentLevel { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float LeftIndent { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float RightIndent { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual object Application { get => throw new NotSupportedException(); }
        public virtual int Creator { get => throw new NotSupportedException(); }
    }
}
