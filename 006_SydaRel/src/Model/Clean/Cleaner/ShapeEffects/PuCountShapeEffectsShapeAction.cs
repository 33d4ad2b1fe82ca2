/*
 * Counts shape effects without changing the shape: each override of a PuShapeEffectsShapeAction
 * hook only adds one to the inherited ShapeEffectsCount and leaves the PptShape as it is. Which
 * hooks run for a shape, and in what order, is up to the code that calls them, so the final count
 * equals the number of hook calls made on this object. It overrides the same hooks as
 * PuRemoveShapeEffectsShapeAction, which also resets each property before counting.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.ShapeEffects
{
    /// <summary>
    /// The count grows per hook call, not per shape: a shape with both a glow and a shadow adds 2
    /// if both hooks are called for it.
    /// </summary>
    class PuCountShapeEffectsShapeAction : PuShapeEffectsShapeAction
    {
        /// <summary>
        /// The shape parameter is unused here; it is kept because the hook signature is shared with
        /// the removing subclass, which does write to the shape.
        /// </summary>
        protected override void ManageShapeThreeDBevelBottomType(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeThreeDBevelTopType(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeGlowRadius(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeReflectionType(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeSoftEdgeType(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeShadowVisible(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeThreeDz(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeThreeDRotationX(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeThreeDRotationY(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeThreeDRotationZ(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeThreeDVisible(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        /// <summary>
        /// The TextFrame2 hooks add to the same ShapeEffectsCount as the shape-body hooks, so text
        /// effects and shape effects cannot be told apart from the total alone.
        /// </summary>
        protected override void ManageShapeTextFrame2ThreeDBevelTopType(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2ThreeDBevelBottomType(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2ThreeDz(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2ThreeDRotationX(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2ThreeDRotationY(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2ThreeDRotationZ(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2ThreeDVisible(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2WarpFormat(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2FontReflectionType(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2FontGlowRadius(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2FontGlowTransparency(PptShape shape)
        {
            ShapeEffectsCount++;
        }

        protected override void ManageShapeTextFrame2FontShadowVisible(PptShape shape)
        {
            ShapeEffectsCount++;
        }
    }
}
