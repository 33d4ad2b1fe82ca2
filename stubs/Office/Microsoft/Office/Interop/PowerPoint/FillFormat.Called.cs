// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.FillFormat (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public partial interface FillFormat
    {
        /// <summary>
        /// PowerPoint's FillFormat also has members such as Patterned and TextureTile; this stub
        /// declares only the ones its callers use.
        /// </summary>
        ColorFormat BackColor { get; }
        float GradientAngle { get; set; }
        GradientStops GradientStops { get; }
        MsoGradientStyle GradientStyle { get; }
        int GradientVariant { get; }
        void OneColorGradient(MsoGradientStyle Style, int Variant, float Degree);
        void PresetGradient(MsoGradientStyle Style, int Variant, MsoPresetGradientType PresetGradientType);
        void Solid();
        float Transparency { get; set; }
        void TwoColorGradient(MsoGradientStyle Style, int Variant);
        MsoFillType Type { get; }
        void UserPicture(string PictureFile);
        MsoTriState Visible { get; set; }
        MsoGradientColorType GradientColorType { get; }
        float GradientDegree { get; }
        MsoPresetGradientType PresetGradientType { get; }
        MsoTriState RotateWithObject { get; set; }
    }
}
