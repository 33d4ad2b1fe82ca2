/*
 * Rotates positions through the ordering by matching top-left corners, with each shape's Left and
 * Top offset by the difference between its GetRotateDelta and its successor's. The last shape goes
 * to the first shape's original corner, and BaseShapesSwap handles undo and z-order. When every
 * delta is zero, this is a plain exchange of Left and Top.
 */
using System;
using System.Collections.Generic;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Swap
{
    internal class ShapesSwapByTopLeftAnchor : BaseShapesSwap, IShapesSwap
    {
        public ShapesSwapByTopLeftAnchor(IOfficeUndoService undoService) : base(undoService)
        {
        }

        public string FeatureUsageKeys => "PPT.SWAP_SHAPES.SWAP";

        protected override void SwapShapes(PptShapeRange shapeRangeWrapper,
            Func<PptShapeRange, IList<PptShape>> orderShape)
        {
            var orderedShapeRangeWrapper = orderShape(shapeRangeWrapper);

            var left = orderedShapeRangeWrapper[0].Left - orderedShapeRangeWrapper[^1].GetRotateDelta();
            var top = orderedShapeRangeWrapper[0].Top + orderedShapeRangeWrapper[^1].GetRotateDelta();
            var rotateDelta = orderedShapeRangeWrapper[0].GetRotateDelta();

            // Successors are read before they move, so each shape takes its successor's original
            // corner.
            for (var i = 0; i < orderedShapeRangeWrapper.Count - 1; i++)
            {
                // Example: a next Left of 200, a next delta of 6 and this shape's delta of 10 give
                // 200 - 10 + 6 = 196; Top shifts the other way, by +4.
                orderedShapeRangeWrapper[i].Left = orderedShapeRangeWrapper[i + 1].Left -
                                                   orderedShapeRangeWrapper[i].GetRotateDelta() +
                                                   orderedShapeRangeWrapper[i + 1].GetRotateDelta();
                orderedShapeRangeWrapper[i].Top = orderedShapeRangeWrapper[i + 1].Top +
                                                  orderedShapeRangeWrapper[i].GetRotateDelta() -
                                                  orderedShapeRangeWrapper[i + 1].GetRotateDelta();
            }

            // Combined with the saved values, Left becomes the first shape's Left minus the last
            // shape's delta plus the first's, which is the loop rule with the first shape as
            // successor.
            orderedShapeRangeWrapper[^1].Left = left + rotateDelta;
            orderedShapeRangeWrapper[^1].Top = top - rotateDelta;
        }
    }
}
