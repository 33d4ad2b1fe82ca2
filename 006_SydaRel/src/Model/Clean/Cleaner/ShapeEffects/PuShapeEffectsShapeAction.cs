/*
 * Walks one PowerPoint shape through a fixed series of effect checks and passes each effect that
 * is present to an abstract hook, so a subclass decides what to do with it. Each Execute overload
 * handles one kind of shape: it first rejects embedded, linked and control OLE objects, then tests
 * effect properties one at a time in a fixed order and calls the matching Manage hook for each
 * match. The table, chart and group overloads test fewer properties than the general shape
 * overload, which also covers the text frame's 3D, warp, reflection, glow and shadow effects.
 * ShapeEffectsCount is not changed here, and HasShapeEffects reports whether it has risen above
 * zero.
 */
using Microsoft.Office.Core;
using SydaRel.Model.ShapeAction;
using PuCommon.Model.Helpers;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.ShapeEffects
{
    internal abstract class PuShapeEffectsShapeAction : ShapeActionBase
    {
        /// <summary>
        /// This class never updates it, so it stays 0 unless a subclass or caller raises it, and
        /// HasShapeEffects is false by default.
        /// </summary>
        public int ShapeEffectsCount;

        public bool HasShapeEffects => ShapeEffectsCount > 0;

        /// <summary>
        /// Table shapes skip the glow radius and soft edge tests, so a table never reaches those
        /// two hooks from here.
        /// </summary>
        public override void ExecuteTableShape(PptShape shape)
        {
            // The guard comes first, so an OLE object is never read for effect properties or
            // passed to any hook.
            if (!CanManageShape(shape))
                return;

            // The tests are independent: a shape with both a bottom and a top bevel calls both
            // hooks, one after the other, in this order.
            if (shape.ThreeDBevelBottomType != MsoBevelType.msoBevelNone)
                ManageShapeThreeDBevelBottomType(shape);

            if (shape.ThreeDBevelTopType != MsoBevelType.msoBevelNone)
                ManageShapeThreeDBevelTopType(shape);
            
            if (shape.ReflectionType != MsoReflectionType.msoReflectionTypeNone)
                ManageShapeReflectionType(shape);
            
            // The test is "not msoFalse" rather than "equals msoTrue", so a mixed or any other
            // non-false tri-state value also reaches the hook.
            if (shape.ShadowVisible != MsoTriState.msoFalse)
                ManageShapeShadowVisible(shape);

            // Numeric 3D values are tested with Helper.HasValue instead of an enum comparison, and
            // the hook runs only when that helper returns true.
            if (Helper.HasValue(shape.ThreeDZ))
                ManageShapeThreeDz(shape);

            if (Helper.HasValue(shape.ThreeDRotationX))
                ManageShapeThreeDRotationX(shape);

            if (Helper.HasValue(shape.ThreeDRotationY))
                ManageShapeThreeDRotationY(shape);

            if (Helper.HasValue(shape.ThreeDRotationZ))
                ManageShapeThreeDRotationZ(shape);

            if (shape.ThreeDVisible != MsoTriState.msoFalse)
                ManageShapeThreeDVisible(shape);
        }
        /// <summary>
        /// Returns false for embedded OLE, linked OLE and OLE control shapes, and true for every
        /// other shape type.
        /// </summary>
        private static bool CanManageShape(PptShape shape)
        {
            return shape.Type != MsoShapeType.msoEmbeddedOLEObject && shape.Type != MsoShapeType.msoLinkedOLEObject && shape.Type != MsoShapeType.msoOLEControlObject;
        }

        /// <summary>
        /// Chart shapes test glow radius and soft edge but not reflection, unlike the table path.
        /// </summary>
        public override void ExecuteChartShape(PptShape shape)
        {
            if (!CanManageShape(shape))
                return;

            if (shape.ThreeDBevelBottomType != MsoBevelType.msoBevelNone)
                ManageShapeThreeDBevelBottomType(shape);
            
            if (shape.ThreeDBevelTopType != MsoBevelType.msoBevelNone)
                ManageShapeThreeDBevelTopType(shape);
            
            if (Helper.HasValue(shape.GlowRadius))
                ManageShapeGlowRadius(shape);
            
            if (shape.SoftEdgeType != MsoSoftEdgeType.msoSoftEdgeTypeNone)
                ManageShapeSoftEdgeType(shape);
            
            if (shape.ShadowVisible != MsoTriState.msoFalse)
                ManageShapeShadowVisible(shape);
            

            if (Helper.HasValue(shape.ThreeDZ))
                ManageShapeThreeDz(shape);
            
            if (Helper.HasValue(shape.ThreeDRotationX))
                ManageShapeThreeDRotationX(shape);

            if (Helper.HasValue(shape.ThreeDRotationY))
                ManageShapeThreeDRotationY(shape);

            if (Helper.HasValue(shape.ThreeDRotationZ))
                ManageShapeThreeDRotationZ(shape);
            
            if (shape.ThreeDVisible != MsoTriState.msoFalse)
                ManageShapeThreeDVisible(shape);
        }

        /// <summary>
        /// Group shapes test reflection, glow and soft edge but not shadow visibility, so
        /// ManageShapeShadowVisible is never called for a group from here.
        /// </summary>
        public override void ExecuteGroupShape(PptShape shape)
        {
            if (!CanManageShape(shape))
                return;
            
            if (shape.ThreeDBevelBottomType != MsoBevelType.msoBevelNone)
                ManageShapeThreeDBevelBottomType(shape);
            
            if (shape.ThreeDBevelTopType != MsoBevelType.msoBevelNone)
                ManageShapeThreeDBevelTopType(shape);
            
            if (Helper.HasValue(shape.GlowRadius))
                ManageShapeGlowRadius(shape);
            
            if (shape.ReflectionType != MsoReflectionType.msoReflectionTypeNone)
                ManageShapeReflectionType(shape);
            
            if (shape.SoftEdgeType != MsoSoftEdgeType.msoSoftEdgeTypeNone)
                ManageShapeSoftEdgeType(shape);

            if (Helper.HasValue(shape.ThreeDZ))
                ManageShapeThreeDz(shape);

            if (Helper.HasValue(shape.ThreeDRotationX))
                ManageShapeThreeDRotationX(shape);

            if (Helper.HasValue(shape.ThreeDRotationY))
                ManageShapeThreeDRotationY(shape);

            if (Helper.HasValue(shape.ThreeDRotationZ))
                ManageShapeThreeDRotationZ(shape);

            if (shape.ThreeDVisible != MsoTriState.msoFalse)
                ManageShapeThreeDVisible(shape);
        }
        /// <summary>
        /// Text ranges are not inspected here; text effects are reached through the shape's
        /// TextFrame2 properties in Execute(PptShape).
        /// </summary>
        public override void Execute(PptTextRange2 textRange)
        {
            
        }
        /// <summary>
        /// A general shape gets every shape-level check that the other overloads use, then a second
        /// round on its TextFrame2 effects if it has a text frame.
        /// </summary>
        public override void Execute(PptShape shape)
        {
            if (!CanManageShape(shape))
                return;

            if (shape.ThreeDBevelBottomType != MsoBevelType.msoBevelNone)
                ManageShapeThreeDBevelBottomType(shape);

            if (shape.ThreeDBevelTopType != MsoBevelType.msoBevelNone)
                ManageShapeThreeDBevelTopType(shape);

            if (Helper.HasValue(shape.GlowRadius))
                ManageShapeGlowRadius(shape);

            if (shape.ReflectionType != MsoReflectionType.msoReflectionTypeNone)
                ManageShapeReflectionType(shape);

            if (shape.SoftEdgeType != MsoSoftEdgeType.msoSoftEdgeTypeNone)
                ManageShapeSoftEdgeType(shape);

            if (shape.ShadowVisible != MsoTriState.msoFalse)
                ManageShapeShadowVisible(shape);

            if (Helper.HasValue(shape.ThreeDZ))
                ManageShapeThreeDz(shape);
            if (Helper.HasValue(shape.ThreeDRotationX))
                ManageShapeThreeDRotationX(shape);

            if (Helper.HasValue(shape.ThreeDRotationY))
                ManageShapeThreeDRotationY(shape);

            if (Helper.HasValue(shape.ThreeDRotationZ))
                ManageShapeThreeDRotationZ(shape);
            
            if (shape.ThreeDVisible != MsoTriState.msoFalse)
                ManageShapeThreeDVisible(shape);
            // The text-frame checks run only after all the shape-level hooks, and only for shapes
            // that have a text frame.
            if (shape.HasTextFrame())
            {
                if (shape.TextFrame2ThreeDBevelTopType != MsoBevelType.msoBevelNone)
                    ManageShapeTextFrame2ThreeDBevelTopType(shape);
                if (shape.TextFrame2ThreeDBevelBottomType != MsoBevelType.msoBevelNone)
                    ManageShapeTextFrame2ThreeDBevelBottomType(shape);
                if (Helper.HasValue(shape.TextFrame2ThreeDZ))
                    ManageShapeTextFrame2ThreeDz(shape);
                if (Helper.HasValue(shape.TextFrame2ThreeDRotationX))
                    ManageShapeTextFrame2ThreeDRotationX(shape);
                if (Helper.HasValue(shape.TextFrame2ThreeDRotationY))
                    ManageShapeTextFrame2ThreeDRotationY(shape);
                if (Helper.HasValue(shape.TextFrame2ThreeDRotationZ))
                    ManageShapeTextFrame2ThreeDRotationZ(shape);
                if (shape.TextFrame2ThreeDVisible != MsoTriState.msoFalse)
                    ManageShapeTextFrame2ThreeDVisible(shape);
                // Unlike the other checks, this one compares against msoWarpFormat1 rather than a
                // None value, so any other warp format reaches the hook.
                if (shape.TextFrame2WarpFormat != MsoWarpFormat.msoWarpFormat1)
                    ManageShapeTextFrame2WarpFormat(shape);
                if (shape.TextFrame2ReflectionType != MsoReflectionType.msoReflectionTypeNone)
                    ManageShapeTextFrame2FontReflectionType(shape);
                if (Helper.HasValue(shape.TextFrame2GlowRadius))
                    ManageShapeTextFrame2FontGlowRadius(shape);
                // Glow transparency has its own hook, so a text frame whose glow radius and
                // transparency both pass HasValue calls two separate glow hooks.
                if (Helper.HasValue(shape.TextFrame2GlowTransparency))
                    ManageShapeTextFrame2FontGlowTransparency(shape);
                if (shape.TextFrame2ShadowVisible != MsoTriState.msoFalse)
                    ManageShapeTextFrame2FontShadowVisible(shape);
            }
        }

        /// <summary>
        /// From one Execute call, each hook runs at most once, and only for a shape that passed
        /// CanManageShape and whose matching effect test succeeded.
        /// </summary>
        protected abstract void ManageShapeThreeDBevelBottomType(PptShape shape);
        protected abstract void ManageShapeThreeDBevelTopType(PptShape shape);
        protected abstract void ManageShapeReflectionType(PptShape shape);
        protected abstract void ManageShapeShadowVisible(PptShape shape);
        protected abstract void ManageShapeThreeDz(PptShape shape);
        protected abstract void ManageShapeThreeDRotationX(PptShape shape);
        protected abstract void ManageShapeThreeDRotationY(PptShape shape);
        protected abstract void ManageShapeThreeDRotationZ(PptShape shape);
        protected abstract void ManageShapeThreeDVisible(PptShape shape);
        protected abstract void ManageShapeGlowRadius(PptShape shape);
        protected abstract void ManageShapeSoftEdgeType(PptShape shape);
        protected abstract void ManageShapeTextFrame2ThreeDBevelTopType(PptShape shape);
        protected abstract void ManageShapeTextFrame2ThreeDBevelBottomType(PptShape shape);
        protected abstract void ManageShapeTextFrame2ThreeDz(PptShape shape);
        protected abstract void ManageShapeTextFrame2ThreeDRotationX(PptShape shape);
        protected abstract void ManageShapeTextFrame2ThreeDRotationY(PptShape shape);
        protected abstract void ManageShapeTextFrame2ThreeDRotationZ(PptShape shape);
        protected abstract void ManageShapeTextFrame2ThreeDVisible(PptShape shape);
        protected abstract void ManageShapeTextFrame2WarpFormat(PptShape shape);
        protected abstract void ManageShapeTextFrame2FontReflectionType(PptShape shape);
        protected abstract void ManageShapeTextFrame2FontGlowRadius(PptShape shape);
        protected abstract void ManageShapeTextFrame2FontGlowTransparency(PptShape shape);
        protected abstract void ManageShapeTextFrame2FontShadowVisible(PptShape shape);
    }
}
