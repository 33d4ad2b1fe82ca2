/*
 * Strips visual effects from a Word shape passed as a plain object, reading and writing its Office
 * properties through late-bound dynamic calls. Each effect is checked in turn, and a neutral value
 * is written only where the current value differs. The incoming flag is only ever set to true, so
 * a caller can pass one flag through several calls and learn whether anything changed.
 */
using Microsoft.Office.Core;
using PuCommon.Model;
using PuCommon.Model.Helpers;

namespace CalreNix.Model.COM
{
  public static partial class WordShapeExtension
  {
    /// <summary>
    /// Returns true when hasRemoved arrived true or any property was reset. For example, a call
    /// with false on a shape whose only effect is a shadow fires just the shadow branch and returns
    /// true.
    /// </summary>
    private static bool RemoveShapeEffects(object shape, bool hasRemoved)
    {
      // Dynamic dispatch binds each property at run time, so a shape lacking one of these members
      // fails when that line runs, not at compile time.
      dynamic dynShape = shape;

      if (Helper.HasValue(dynShape.Glow.Radius))
      {
        dynShape.Glow.Radius = 0;
        hasRemoved = true;
      }

      // Reflection and soft edge are changed only when IsChart reports false, while glow, shadow
      // and 3-D are handled for charts too.
      if (!IsChart(dynShape))
      {
        if (dynShape.Reflection.Type != MsoReflectionType.msoReflectionTypeNone)
        {
          dynShape.Reflection.Type = MsoReflectionType.msoReflectionTypeNone;
          hasRemoved = true;
        }
      }

      if (!IsChart(dynShape))
      {
        if (dynShape.SoftEdge.Type != MsoSoftEdgeType.msoSoftEdgeTypeNone)
        {
          dynShape.SoftEdge.Type = MsoSoftEdgeType.msoSoftEdgeTypeNone;
          hasRemoved = true;
        }
      }

      if (dynShape.Shadow.Visible != MsoTriState.msoFalse)
      {
        dynShape.Shadow.Visible = MsoTriState.msoFalse;
        hasRemoved = true;
      }

      // Each value is zeroed only when Helper.HasValue accepts it, so an already clean value
      // leaves the flag untouched.
      if (Helper.HasValue(dynShape.ThreeD.Z))
      {
        dynShape.ThreeD.Z = 0;
        hasRemoved = true;
      }
      if (Helper.HasValue(dynShape.ThreeD.RotationX))
      {
        dynShape.ThreeD.RotationX = 0;
        hasRemoved = true;
      }
      if (Helper.HasValue(dynShape.ThreeD.RotationY))
      {
        dynShape.ThreeD.RotationY = 0;
        hasRemoved = true;
      }
      if (Helper.HasValue(dynShape.ThreeD.RotationZ))
      {
        dynShape.ThreeD.RotationZ = 0;
        hasRemoved = true;
      }

      if (dynShape.ThreeD.Visible != MsoTriState.msoFalse)
      {
        dynShape.ThreeD.Visible = MsoTriState.msoFalse;
        hasRemoved = true;
      }

      // When HasTextFrame is false, every text-level effect below is skipped and TextFrame2 is
      // never read.
      if (HasTextFrame(dynShape))
      {
        if (Helper.HasValue(dynShape.TextFrame2.ThreeD.Z))
        {
          dynShape.TextFrame2.ThreeD.Z = 0;
          hasRemoved = true;
        }
        if (Helper.HasValue(dynShape.TextFrame2.ThreeD.RotationX))
        {
          dynShape.TextFrame2.ThreeD.RotationX = 0;
          hasRemoved = true;
        }
        if (Helper.HasValue(dynShape.TextFrame2.ThreeD.RotationY))
        {
          dynShape.TextFrame2.ThreeD.RotationY = 0;
          hasRemoved = true;
        }
        if (Helper.HasValue(dynShape.TextFrame2.ThreeD.RotationZ))
        {
          dynShape.TextFrame2.ThreeD.RotationZ = 0;
          hasRemoved = true;
        }

        if (dynShape.TextFrame2.ThreeD.Visible != MsoTriState.msoFalse)
        {
          dynShape.TextFrame2.ThreeD.Visible = MsoTriState.msoFalse;
          hasRemoved = true;
        }

        // Any warp other than msoWarpFormat1 counts as an effect and is reset to it.
        if (dynShape.TextFrame2.WarpFormat != MsoWarpFormat.msoWarpFormat1)
        {
          dynShape.TextFrame2.WarpFormat = MsoWarpFormat.msoWarpFormat1;
          hasRemoved = true;
        }

        if (dynShape.TextFrame2.TextRange.Font.Reflection.Type != MsoReflectionType.msoReflectionTypeNone)
        {
          dynShape.TextFrame2.TextRange.Font.Reflection.Type = MsoReflectionType.msoReflectionTypeNone;
          hasRemoved = true;
        }

        if (Helper.HasValue(dynShape.TextFrame2.TextRange.Font.Glow.Radius))
        {
          dynShape.TextFrame2.TextRange.Font.Glow.Radius = 0;
          hasRemoved = true;
        }
        if (Helper.HasValue(dynShape.TextFrame2.TextRange.Font.Glow.Transparency))
        {
          dynShape.TextFrame2.TextRange.Font.Glow.Transparency = 0;
          hasRemoved = true;
        }

        if (dynShape.TextFrame2.TextRange.Font.Shadow.Visible != MsoTriState.msoFalse)
        {
          dynShape.TextFrame2.TextRange.Font.Shadow.Visible = MsoTriState.msoFalse;
          hasRemoved = true;
        }
      }

      return hasRemoved;
    }

  }
}
