/*
 * Rotates positions through the ordering by matching the top-right corner. Each shape's Left is
 * set so its right edge meets its successor's right edge, adjusted by the difference in
 * GetRotateDelta, and Top is corrected the same way as in the top-left variant. The last shape
 * goes to the first shape's original corner, and BaseShapesSwap handles undo and z-order.
 */
using System;
using System.Collections.Generic;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Swap
{
    internal class ShapesSwapByTopRightAnchor : BaseShapesSwap, IShapesSwap
    {
        public ShapesSwapByTopRightAnchor(IOfficeUndoService undoService) : base(undoService)
        {
        }

        public string FeatureUsageKeys => "PPT.SWAP_SHAPES.SWAP";

        protected override void SwapShapes(PptShapeRange shapeRangeWrapper,
            Func<PptShapeRange, IList<PptShape>> orderShape)
        {
            var orderedShapeRangeWrapper = orderShape(shapeRangeWrapper);

            var left = orderedShapeRangeWrapper[0].Left - orderedShapeRangeWrapper[0].GetRotateDelta();
            var top = orderedShapeRangeWrapper[0].Top + orderedShapeRangeWrapper[^1].GetRotateDelta();
            var rotateDelta = orderedShapeRangeWrapper[0].GetRotateDelta();
            var width = orderedShapeRangeWrapper[0].Width;

            for (var i = 0; i < orderedShapeRangeWrapper.Count - 1; i++)
            {
                // Example with zero deltas: a next shape with Left 100 and Width 200, and this
                // shape 50 wide, gives 100 + 200 - 50 = 250, so both right edges sit at 300.
                orderedShapeRangeWrapper[i].Left = orderedShapeRangeWrapper[i + 1].Left -
                                                   orderedShapeRangeWrapper[i + 1]
                                                       .GetRotateDelta() +
                                                   orderedShapeRangeWrapper[i].GetRotateDelta() +
                                                   orderedShapeRangeWrapper[i + 1].Width -
                                                   orderedShapeRangeWrapper[i].Width;
                orderedShapeRangeWrapper[i].Top = orderedShapeRangeWrapper[i + 1].Top +
                                                  orderedShapeRangeWrapper[i].GetRotateDelta() -
                                                  orderedShapeRangeWrapper[i + 1].GetRotateDelta();
            }

            // The saved Left minus the first shape's delta combines with it into the loop rule,
            // with the first shape as successor: the first shape's Left minus its delta, plus the
            // last shape's delta, plus the width difference.
            orderedShapeRangeWrapper[^1].Left = left + orderedShapeRangeWrapper[^1].GetRotateDelta()
                                                     + width - orderedShapeRangeWrapper[^1].Width;
            orderedShapeRangeWrapper[^1].Top = top - rotateDelta;
        }
    }
}
