// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.ThreeDFormat (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ThreeDFormat
    {
        MsoBevelType BevelBottomType { get; set; }
        float RotationX { get; set; }
        float RotationY { get; set; }
        float RotationZ { get; set; }
        MsoTriState Visible { get; set; }
        float Z { get; set; }
        float BevelTopDepth { get; set; }
        float BevelTopInset { get; set; }
        MsoBevelType BevelTopType { get; set; }
        float LightAngle { get; set; }
        MsoLightRigType PresetLighting { get; set; }
        MsoPresetLightingDirection PresetLightingDirection { get; set; }
        MsoPresetLightingSoftness PresetLightingSoftness { get; set; }
    }
}
