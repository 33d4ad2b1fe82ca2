/*
 * Strips visual effects from a PowerPoint shape. Each override of a PuShapeEffectsShapeAction hook
 * writes the neutral value of one property on the PptShape and then adds one to the inherited
 * ShapeEffectsCount. The neutral values are no bevel, a zero radius, depth or rotation, reflection
 * or soft edge set to none, and a hidden shadow or 3-D format. Shape-level properties and their
 * TextFrame2 counterparts are handled by separate hooks. The write comes before the increment, so
 * if setting a property throws, that effect is not counted.
 */
using Microsoft.Office.Core;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.ShapeEffects
{
    class PuRemoveShapeEffectsShapeAction : PuShapeEffectsShapeAction
    {
        protected override void ManageShapeThreeDBevelBottomType(PptShape shape)
        {
            // Top and bottom bevels are reset by separate hooks, so clearing only one of them
            // leaves the other bevel in place.
            shape.ThreeDBevelBottomType = MsoBevelType.msoBevelNone;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeThreeDBevelTopType(PptShape shape)
        {
            shape.ThreeDBevelTopType = MsoBevelType.msoBevelNone;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeGlowRadius(PptShape shape)
        {
            // Only the radius is written; a radius of 0 removes the glow while the glow colour is
            // not touched here.
            shape.GlowRadius = 0f;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeReflectionType(PptShape shape)
        {
            shape.ReflectionType = MsoReflectionType.msoReflectionTypeNone;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeSoftEdgeType(PptShape shape)
        {
            shape.SoftEdgeType = MsoSoftEdgeType.msoSoftEdgeTypeNone;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeShadowVisible(PptShape shape)
        {
            // msoFalse hides the shadow; only its visibility is written, and the other shadow
            // settings are left as they are.
            shape.ShadowVisible = MsoTriState.msoFalse;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeThreeDz(PptShape shape)
        {
            // The depth hook and the three rotation hooks below each write 0f. For example, a
            // shape rotated 30 degrees about X ends with ThreeDRotationX at 0.
            shape.ThreeDZ = 0f;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeThreeDRotationX(PptShape shape)
        {
            shape.ThreeDRotationX = 0f;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeThreeDRotationY(PptShape shape)
        {
            shape.ThreeDRotationY = 0f;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeThreeDRotationZ(PptShape shape)
        {
            shape.ThreeDRotationZ = 0f;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeThreeDVisible(PptShape shape)
        {
            shape.ThreeDVisible = MsoTriState.msoFalse;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2ThreeDBevelTopType(PptShape shape)
        {
            shape.TextFrame2ThreeDBevelTopType = MsoBevelType.msoBevelNone;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2ThreeDBevelBottomType(PptShape shape)
        {
            shape.TextFrame2ThreeDBevelBottomType = MsoBevelType.msoBevelNone;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2ThreeDz(PptShape shape)
        {
            shape.TextFrame2ThreeDZ = 0f;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2ThreeDRotationX(PptShape shape)
        {
            shape.TextFrame2ThreeDRotationX = 0f;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2ThreeDRotationY(PptShape shape)
        {
            shape.TextFrame2ThreeDRotationY = 0f;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2ThreeDRotationZ(PptShape shape)
        {
            shape.TextFrame2ThreeDRotationZ = 0f;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2ThreeDVisible(PptShape shape)
        {
            shape.TextFrame2ThreeDVisible = MsoTriState.msoFalse;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2WarpFormat(PptShape shape)
        {
            // Unlike the other hooks, warp has no None value written here; it is set to
            // msoWarpFormat1, which this code uses as its reset value.
            shape.TextFrame2WarpFormat = MsoWarpFormat.msoWarpFormat1;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2FontReflectionType(PptShape shape)
        {
            shape.TextFrame2ReflectionType = MsoReflectionType.msoReflectionTypeNone;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2FontGlowRadius(PptShape shape)
        {
            shape.TextFrame2GlowRadius = 0f;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2FontGlowTransparency(PptShape shape)
        {
            // Transparency has its own hook and is counted separately from the text glow radius,
            // so a text glow adds 2 to the count when both hooks run.
            shape.TextFrame2GlowTransparency = 0f;
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2FontShadowVisible(PptShape shape)
        {
            shape.TextFrame2ShadowVisible = MsoTriState.msoFalse;
            ShapeEffectsCount++;
        }
    }
}
