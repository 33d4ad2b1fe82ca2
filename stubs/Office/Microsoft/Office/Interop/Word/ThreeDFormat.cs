// Stand-in for Word's type library Microsoft.Office.Interop.Word.ThreeDFormat (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface ThreeDFormat
    {
        float BevelTopDepth { get; set; }
        float BevelTopInset { get; set; }
        MsoBevelType BevelTopType { get; set; }
        float LightAngle { get; set; }
        MsoLightRigType PresetLighting { get; set; }
        MsoPresetLightingDirection PresetLightingDirection { get; set; }
        MsoPresetLightingSoftness PresetLightingSoftness { get; set; }
    }
}
