// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.ColorFormat
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    public abstract class ColorFormatBase : Microsoft.Office.Interop.Word.ColorFormat
    {
        public virtual Microsoft.Office.Interop.Word.WdThemeColorIndex ObjectThemeColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual int RGB { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoColorType Type { get => throw new NotSupportedException(); }
    }
}
