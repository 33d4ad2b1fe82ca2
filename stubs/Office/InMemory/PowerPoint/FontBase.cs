// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.PowerPoint.Font
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    /// <summary>
    /// Every member here throws NotSupportedException, unlike PowerPoint's Font, which reads and
    /// sets each of these properties; a subclass has to override any member a caller reaches.
    /// </summary>
    public abstract class FontBase : Microsoft.Office.Interop.PowerPoint.Font
    {
        public virtual Microsoft.Office.Core.MsoTriState Bold { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.PowerPoint.ColorFormat Color { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Italic { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Shadow { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float Size { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Subscript { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Superscript { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Underline { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string NameAscii { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string NameComplexScript { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string NameFarEast { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string NameOther { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }
}
