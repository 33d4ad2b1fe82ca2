// In-memory stand-in for the effect formats of PowerPoint's shapes (3-D, shadow, glow, soft edge,
// reflection), the text ruler's indent levels and the bullets: each keeps what is set; a new shape has none.
using System;
using Microsoft.Office.Core;
using PP = Microsoft.Office.Interop.PowerPoint;

namespace OfficeStandIn.PowerPoint
{
    public class ThreeDFormatObject : PP.ThreeDFormat
    {
        public MsoBevelType BevelBottomType { get; set; } = MsoBevelType.msoBevelNone;
        public float RotationX { get; set; }
        public float RotationY { get; set; }
        public float RotationZ { get; set; }
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;
        public float Z { get; set; }
        public float BevelTopDepth { get; set; }
        public float BevelTopInset { get; set; }
        public MsoBevelType BevelTopType { get; set; } = MsoBevelType.msoBevelNone;
        public float LightAngle { get; set; }
        public MsoLightRigType PresetLighting { get; set; }
        public MsoPresetLightingDirection PresetLightingDirection { get; set; }
        public MsoPresetLightingSoftness PresetLightingSoftness { get; set; }
    }

    public class ShadowFormatObject : PP.ShadowFormat
    {
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;
        public float Blur { get; set; }
        public PP.ColorFormat ForeColor => throw new NotSupportedException();
        public float OffsetX { get; set; }
        public float OffsetY { get; set; }
        public float Size { get; set; }
        public float Transparency { get; set; }
    }

    /// <summary>Glow, soft edge, reflection (and, for text, shadow) of a shape or its text.</summary>
    public class EffectFormatObject : GlowFormat, SoftEdgeFormat, ReflectionFormat, ShadowFormat
    {
        MsoTriState ShadowFormat.Visible { get; set; } = MsoTriState.msoFalse;
        public float Radius { get; set; }
        public float Transparency { get; set; }
        MsoSoftEdgeType SoftEdgeFormat.Type { get; set; } = MsoSoftEdgeType.msoSoftEdgeTypeNone;
        MsoReflectionType ReflectionFormat.Type { get; set; } = MsoReflectionType.msoReflectionTypeNone;
        public object Application => throw new NotSupportedException();
        public int Creator => throw new NotSupportedException();
    }

    /// <summary>The ruler of a text frame: its five indent levels.</summary>
    public class RulerObject : PP.Ruler, PP.RulerLevels
    {
        private readonly RulerLevelObject[] _levels = { new RulerLevelObject(), new RulerLevelObject(), new RulerLevelObject(), new RulerLevelObject(), new RulerLevelObject() };
        public PP.RulerLevels Levels => this;
        public int Count => _levels.Length;
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public PP.RulerLevel this[int Index] => _levels[Index - 1];
        public System.Collections.IEnumerator GetEnumerator() => _levels.GetEnumerator();
    }

    public class RulerLevelObject : PP.RulerLevel
    {
        public float FirstMargin { get; set; }
        public float LeftMargin { get; set; }
    }

    /// <summary>The bullets of a paragraph: none until set.</summary>
    public class BulletFormatObject : PP.BulletFormat
    {
        public int Character { get; set; }
        public PP.Font Font => throw new NotSupportedException();
        public void Picture(string Picture) => throw new NotSupportedException();
        public float RelativeSize { get; set; } = 1f;
        public PP.PpBulletType Type { get; set; } = PP.PpBulletType.ppBulletNone;
        public MsoTriState UseTextColor { get; set; } = MsoTriState.msoTrue;
    }
}
