/*
 * Rotates positions through the ordering while aligning the centre of each shape's top edge with
 * its successor's. Left centres the widths, and Top matches the successor's Top, corrected by the
 * GetRotateDelta values of both shapes. The last shape goes to the first shape's saved slot, and
 * BaseShapesSwap handles undo and z-order.
 */
using System;
using System.Collections.Generic;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Swap
{
    internal class ShapesSwapByTopCenterAnchor : BaseShapesSwap, IShapesSwap
    {
        public ShapesSwapByTopCenterAnchor(IOfficeUndoService undoService) : base(undoService)
        {
        }

        public string FeatureUsageKeys => "PPT.SWAP_SHAPES.SWAP";

        protected override void SwapShapes(PptShapeRange shapeRangeWrapper,
            Func<PptShapeRange, IList<PptShape>> orderShape)
        {
            var orderedShapeRangeWrapper = orderShape(shapeRangeWrapper);

            var left = orderedShapeRangeWrapper[0].Left - orderedShapeRangeWrapper[0].GetRotateDelta();
            var top = orderedShapeRangeWrapper[0].Top + orderedShapeRangeWrapper[^1].GetRotateDelta();
            var width = orderedShapeRangeWrapper[0].Width;
            var rotateDelta = orderedShapeRangeWrapper[0].GetRotateDelta();

            // Each shape reads its successor before the successor is moved, so all moves use
            // original positions.
            for (var i = 0; i < orderedShapeRangeWrapper.Count - 1; i++)
            {
                orderedShapeRangeWrapper[i].Left = orderedShapeRangeWrapper[i + 1].Left +
                                                   (orderedShapeRangeWrapper[i + 1].Width -
                                                    orderedShapeRangeWrapper[i].Width) / 2;
                // Example: a next Top of 100, a next delta of 5 and this shape's delta of 12 give
                // 100 + 12 - 5 = 107.
                orderedShapeRangeWrapper[i].Top = orderedShapeRangeWrapper[i + 1].Top +
                                                  orderedShapeRangeWrapper[i].GetRotateDelta() -
                                                  orderedShapeRangeWrapper[i + 1].GetRotateDelta();
            }

            // The first shape's delta cancels out here. Left becomes the first shape's old Left
            // plus half the width difference, and Top becomes its old Top plus the last shape's
            // delta minus the first's, the same rule the loop applies.
            orderedShapeRangeWrapper[^1].Left = left + rotateDelta
                                                     + (width - orderedShapeRangeWrapper[^1].Width) / 2;
            orderedShapeRangeWrapper[^1].Top = top - rotateDelta;
        }
    }
}
