// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.ThreeDFormat (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface ThreeDFormat
    {
        float RotationX { get; set; }
        float RotationY { get; set; }
        float RotationZ { get; set; }
        float Z { get; set; }
        MsoBevelType BevelBottomType { get; set; }
        float BevelTopDepth { get; set; }
        float BevelTopInset { get; set; }
        MsoBevelType BevelTopType { get; set; }
        float LightAngle { get; set; }
        MsoLightRigType PresetLighting { get; set; }
        MsoPresetLightingDirection PresetLightingDirection { get; set; }
        MsoPresetLightingSoftness PresetLightingSoftness { get; set; }
        MsoTriState Visible { get; set; }
    }
}
