// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Core.ColorFormat
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    public abstract class MsoColorFormatBase : Microsoft.Office.Core.ColorFormat
    {
        public virtual object Application { get => throw new NotSupportedException(); }
        public virtual int Creator { get => throw new NotSupportedException(); }
        public virtual int RGB { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float Brightness { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float TintAndShade { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoThemeColorIndex ObjectThemeColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoColorType Type { get => throw new NotSupportedException(); }
    }
}
