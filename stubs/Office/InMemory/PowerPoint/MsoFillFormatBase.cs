// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Core.FillFormat
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    /// <summary>
    /// The Office core FillFormat that Font2.Fill returns works here only through overrides: every
    /// member fails with NotSupportedException until a subclass replaces it, including Application
    /// and Creator, which the Office objects always answer.
    /// </summary>
    public abstract class MsoFillFormatBase : Microsoft.Office.Core.FillFormat
    {
        public virtual float GradientAngle { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoGradientColorType GradientColorType { get => throw new NotSupportedException(); }
        public virtual float GradientDegree { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.GradientStops GradientStops { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoGradientStyle GradientStyle { get => throw new NotSupportedException(); }
        public virtual int GradientVariant { get => throw new NotSupportedException(); }
        public virtual void OneColorGradient(Microsoft.Office.Core.MsoGradientStyle Style, int Variant, float Degree) { throw new NotSupportedException(); }
        public virtual void PresetGradient(Microsoft.Office.Core.MsoGradientStyle Style, int Variant, Microsoft.Office.Core.MsoPresetGradientType PresetGradientType) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoPresetGradientType PresetGradientType { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState RotateWithObject { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void Solid() { throw new NotSupportedException(); }
        public virtual float Transparency { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void TwoColorGradient(Microsoft.Office.Core.MsoGradientStyle Style, int Variant) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoFillType Type { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Visible { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual object Application { get => throw new NotSupportedException(); }
        public virtual int Creator { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.ColorFormat ForeColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }
}
