// In-memory stand-in for the effect formats of Word's floating shapes (glow, reflection, soft edge, shadow,
// 3-D), which the add-in reads and clears late-bound (dynamic): a new shape carries none of them (glow radius
// 0, no reflection, no soft edge, shadow and 3-D not visible, no bevel).
using Microsoft.Office.Core;
using WD = Microsoft.Office.Interop.Word;

namespace OfficeStandIn.Word
{
    public class WordGlowFormatObject
    {
        public float Radius { get; set; }

        public float Transparency { get; set; }
    }

    public class WordReflectionFormatObject
    {
        public MsoReflectionType Type { get; set; } = MsoReflectionType.msoReflectionTypeNone;
    }

    public class WordSoftEdgeFormatObject
    {
        public MsoSoftEdgeType Type { get; set; } = MsoSoftEdgeType.msoSoftEdgeTypeNone;
    }

    public class WordShadowFormatObject : WD.ShadowFormat
    {
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;

        public float Blur { get; set; }

        public WD.ColorFormat ForeColor { get; } = new WordColorFormatObject();

        public float OffsetX { get; set; }

        public float OffsetY { get; set; }

        public float Size { get; set; } = 100;

        public float Transparency { get; set; }
    }

    public class WordThreeDFormatObject : WD.ThreeDFormat
    {
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;

        public float Z { get; set; }

        public float RotationX { get; set; }

        public float RotationY { get; set; }

        public float RotationZ { get; set; }

        public MsoBevelType BevelBottomType { get; set; } = MsoBevelType.msoBevelNone;

        public float BevelTopDepth { get; set; }

        public float BevelTopInset { get; set; }

        public MsoBevelType BevelTopType { get; set; } = MsoBevelType.msoBevelNone;

        public float LightAngle { get; set; }

        public MsoLightRigType PresetLighting { get; set; }

        public MsoPresetLightingDirection PresetLightingDirection { get; set; }

        public MsoPresetLightingSoftness PresetLightingSoftness { get; set; }
    }
}
