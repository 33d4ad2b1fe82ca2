/*
 * Adds to PptShape the 3-D, glow, reflection, soft-edge, shadow and warp settings of a shape and
 * of its text, one get-and-set property each. Every getter fetches the COM format object anew, so
 * nothing is cached and each read sees the current state. Every setter calls SaveState before
 * writing. Shape-level settings go through the shape's own formats. Text-level settings go through
 * TextFrame2, most of them through the font of the whole text range.
 */
using Microsoft.Office.Core;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// The shape's effects (3-D, glow, reflection, soft edges, shadow) and those of its text, as the
    /// cleaner counts and removes them; each setter saves the undo state first.
    /// </summary>
    public partial class PptShape
    {
        /// <summary>
        /// Only the bottom bevel is offered at shape level, while the text offers both top and
        /// bottom.
        /// </summary>
        public MsoBevelType ThreeDBevelBottomType { get => GetThreeDFormat().BevelBottomType; set { _undoService.SaveState(); GetThreeDFormat().BevelBottomType = value; } }

        public float ThreeDZ { get => GetThreeDFormat().Z; set { _undoService.SaveState(); GetThreeDFormat().Z = value; } }

        public float ThreeDRotationX { get => GetThreeDFormat().RotationX; set { _undoService.SaveState(); GetThreeDFormat().RotationX = value; } }

        public float ThreeDRotationY { get => GetThreeDFormat().RotationY; set { _undoService.SaveState(); GetThreeDFormat().RotationY = value; } }

        public float ThreeDRotationZ { get => GetThreeDFormat().RotationZ; set { _undoService.SaveState(); GetThreeDFormat().RotationZ = value; } }

        public MsoTriState ThreeDVisible { get => GetThreeDFormat().Visible; set { _undoService.SaveState(); GetThreeDFormat().Visible = value; } }

        /// <summary>
        /// Glow, reflection and soft edge are read straight from _shape rather than through a
        /// helper.
        /// </summary>
        public float GlowRadius { get => _shape.Glow.Radius; set { _undoService.SaveState(); _shape.Glow.Radius = value; } }

        public MsoReflectionType ReflectionType { get => _shape.Reflection.Type; set { _undoService.SaveState(); _shape.Reflection.Type = value; } }

        public MsoSoftEdgeType SoftEdgeType { get => _shape.SoftEdge.Type; set { _undoService.SaveState(); _shape.SoftEdge.Type = value; } }

        public MsoTriState ShadowVisible { get => GetShadowFormat().Visible; set { _undoService.SaveState(); GetShadowFormat().Visible = value; } }

        /// <summary>
        /// The text's 3-D settings come from TextFrame2.ThreeD, which is separate from the shape's
        /// own 3-D format above.
        /// </summary>
        public MsoBevelType TextFrame2ThreeDBevelBottomType { get => GetTextFrame2().ThreeD.BevelBottomType; set { _undoService.SaveState(); GetTextFrame2().ThreeD.BevelBottomType = value; } }

        public MsoBevelType TextFrame2ThreeDBevelTopType { get => GetTextFrame2().ThreeD.BevelTopType; set { _undoService.SaveState(); GetTextFrame2().ThreeD.BevelTopType = value; } }

        public float TextFrame2ThreeDZ { get => GetTextFrame2().ThreeD.Z; set { _undoService.SaveState(); GetTextFrame2().ThreeD.Z = value; } }

        public float TextFrame2ThreeDRotationX { get => GetTextFrame2().ThreeD.RotationX; set { _undoService.SaveState(); GetTextFrame2().ThreeD.RotationX = value; } }

        public float TextFrame2ThreeDRotationY { get => GetTextFrame2().ThreeD.RotationY; set { _undoService.SaveState(); GetTextFrame2().ThreeD.RotationY = value; } }

        public float TextFrame2ThreeDRotationZ { get => GetTextFrame2().ThreeD.RotationZ; set { _undoService.SaveState(); GetTextFrame2().ThreeD.RotationZ = value; } }

        public MsoTriState TextFrame2ThreeDVisible { get => GetTextFrame2().ThreeD.Visible; set { _undoService.SaveState(); GetTextFrame2().ThreeD.Visible = value; } }

        /// <summary>
        /// Warp sits on the text frame itself, not on the font.
        /// </summary>
        public MsoWarpFormat TextFrame2WarpFormat { get => GetTextFrame2().WarpFormat; set { _undoService.SaveState(); GetTextFrame2().WarpFormat = value; } }

        /// <summary>
        /// Goes through the Font of the whole TextRange, so a write applies to all the text at
        /// once.
        /// </summary>
        public MsoReflectionType TextFrame2ReflectionType { get => GetTextFrame2().TextRange.Font.Reflection.Type; set { _undoService.SaveState(); GetTextFrame2().TextRange.Font.Reflection.Type = value; } }

        public float TextFrame2GlowRadius { get => GetTextFrame2().TextRange.Font.Glow.Radius; set { _undoService.SaveState(); GetTextFrame2().TextRange.Font.Glow.Radius = value; } }

        /// <summary>
        /// Glow transparency is set separately from the radius. Each write saves its own undo
        /// state, so changing both records two.
        /// </summary>
        public float TextFrame2GlowTransparency { get => GetTextFrame2().TextRange.Font.Glow.Transparency; set { _undoService.SaveState(); GetTextFrame2().TextRange.Font.Glow.Transparency = value; } }

        public MsoTriState TextFrame2ShadowVisible { get => GetTextFrame2().TextRange.Font.Shadow.Visible; set { _undoService.SaveState(); GetTextFrame2().TextRange.Font.Shadow.Visible = value; } }
    }
}
