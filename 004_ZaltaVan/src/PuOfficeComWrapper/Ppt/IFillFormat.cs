using Microsoft.Office.Core;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// A fill (a shape's fill or its text's fill) with its gradient settings.
    /// </summary>
    public interface IFillFormat
    {
        MsoGradientStyle GradientStyle { get; }

        MsoGradientColorType GradientColorType { get; }

        int GradientVariant { get; }

        float GradientDegree { get; }

        MsoPresetGradientType PresetGradientType { get; }

        float GradientAngle { get; set; }

        MsoTriState RotateWithObject { get; set; }

        IGradientStops GradientStops { get; }

        void OneColorGradient(MsoGradientStyle style, int variant, float degree);

        void TwoColorGradient(MsoGradientStyle style, int variant);

        void PresetGradient(MsoGradientStyle style, int variant, MsoPresetGradientType presetGradientType);
    }
}
