// Stand-in for Office's shared type library Microsoft.Office.Core.FillFormat (Microsoft.Office.Core), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public partial interface FillFormat
    {
        float Transparency { get; set; }
        GradientStops GradientStops { get; }
        MsoFillType Type { get; }
        void OneColorGradient(MsoGradientStyle Style, int Variant, float Degree);
        void PresetGradient(MsoGradientStyle Style, int Variant, MsoPresetGradientType PresetGradientType);
        void Solid();
        void TwoColorGradient(MsoGradientStyle Style, int Variant);
        MsoGradientStyle GradientStyle { get; }
        int GradientVariant { get; }
        MsoGradientColorType GradientColorType { get; }
        float GradientDegree { get; }
        MsoPresetGradientType PresetGradientType { get; }
        MsoTriState RotateWithObject { get; set; }
        float GradientAngle { get; set; }
    }
}
