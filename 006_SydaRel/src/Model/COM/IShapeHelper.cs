/*
 * Declares operations on shapes: matching size, height or width, stacking, merging, spacing,
 * symmetry, centering and positioning, swapping animations or positions, and text fitting. It also
 * declares tag-based shape lookup and selecting shapes on the same criterion.
 */
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Spacing;
using SydaRel.Model.Stack;
using SydaRel.Model.Swap;
using SydaRel.Model.Select;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.COM
{
    internal interface IShapeHelper
    {
        void SetSameSize();
        /// <summary>
        /// For both SetSameHeight and SetSameWidth, ignoreLockAspectRatio defaults to false.
        /// </summary>
        void SetSameHeight(bool ignoreLockAspectRatio = false);
        void SetSameWidth(bool ignoreLockAspectRatio = false);
        void Stack(StackType stackType);
        void MergeShapes();
        void UnMergeShapes();
        void Spacing(SpacingType spacingType);
        void HorizontalSymmetry();
        void VerticalSymmetry();
        void CenterSelectedShape();
        void SetPositionOfSelectedShape(float left, float top);
        /// <summary>
        /// Both swap methods default swapType to LeftToRight, and SwapShapes additionally requires
        /// a positions type.
        /// </summary>
        void SwapAnimations(SwapType swapType = SwapType.LeftToRight);
        void SwapShapes(SwapShapesPositionsType swapShapesPositionsType, SwapType swapType = SwapType.LeftToRight);
        /// <summary>
        /// Each text-fitting setter is paired with an Is query that returns a bool for the matching
        /// option.
        /// </summary>
        void FitShapeToText();
        bool IsFitShapeToText();
        void FitTextToShape();
        bool IsFitTextToShape();
        void ShrinkTextOnOverflow();
        bool IsShrinkTextOnOverflow();
        /// <summary>
        /// GetShape is overloaded for interop Shapes, interop GroupShapes and the wrapper
        /// IPptShapeCollection, and each overload takes a tag key and a tag value; the wrapper
        /// overload returns a PptShape instead of an interop Shape.
        /// </summary>
        Shape GetShape(Shapes shapes, string shapeTagKey, string shapeTagValue);
        Shape GetShape(GroupShapes shapes, string shapeTagKey, string shapeTagValue);
        PptShape GetShape(IPptShapeCollection shapes, string shapeTagKey, string shapeTagValue);
        /// <summary>
        /// Selects the shapes of the slide that match the selected ones on the given criterion.
        /// </summary>
        void SelectSameTool(SelectToolType selectToolType, PptShapeRange selectedShapes, IPptSlide slide);
    }
}
