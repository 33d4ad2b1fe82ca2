// In-memory stand-in for the effect formats of PowerPoint's shapes (3-D, shadow, glow, soft edge,
// reflection), the text ruler's indent levels and the bullets: each keeps what is set; a new shape has none.
// Also a slide's animation: its timeline's main sequence of effects, each on a shape with its timing.
using System;
using System.Collections.Generic;
using System.Linq;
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

    /// <summary>A slide's timeline and its main sequence: the slide's animation effects in play order.</summary>
    public class SequenceObject : PP.TimeLine, PP.Sequence
    {
        public List<EffectObject> Items { get; } = new List<EffectObject>();

        public PP.Sequence MainSequence => this;

        public int Count => Items.Count;

        public PP.Effect Item(int Index) => Items[Index - 1];

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public PP.Effect this[int Index] => Item(Index);

        /// <summary>The shape's first effect in the sequence, or null if it has none.</summary>
        public PP.Effect FindFirstAnimationFor(PP.Shape Shape) => Items.FirstOrDefault(e => e.Shape == Shape);

        /// <summary>Appends an effect on the shape, with the given timing.</summary>
        public EffectObject AddEffect(ShapeObject shape, float duration = 0, float triggerDelayTime = 0)
        {
            var effect = new EffectObject(this, shape);
            effect.TimingObject.Duration = duration;
            effect.TimingObject.TriggerDelayTime = triggerDelayTime;
            Items.Add(effect);
            return effect;
        }
    }

    /// <summary>An animation effect of a slide's main sequence: its shape and its timing.</summary>
    public class EffectObject : PP.Effect
    {
        private readonly SequenceObject _sequence;

        public EffectObject(SequenceObject sequence, ShapeObject shape)
        {
            _sequence = sequence;
            Shape = shape;
        }

        public PP.Shape Shape { get; }

        public TimingObject TimingObject { get; } = new TimingObject();

        public PP.Timing Timing => TimingObject;

        public void Delete() => _sequence.Items.Remove(this);

        /// <summary>Moves the effect to the given place in the sequence (1 is the first).</summary>
        public void MoveTo(int toPos)
        {
            _sequence.Items.Remove(this);
            _sequence.Items.Insert(toPos - 1, this);
        }
    }

    public class TimingObject : PP.Timing
    {
        public float Duration { get; set; }
        public float TriggerDelayTime { get; set; }
    }
}
