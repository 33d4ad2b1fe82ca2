/*
 * Moves each shape in the ordering so that its centre lands on the next shape's centre, and moves
 * the last shape onto the first shape's original centre. Only Left and Top change, and sizes stay
 * the same. BaseShapesSwap handles undo and z-order.
 */
using System;
using System.Collections.Generic;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Swap
{
    internal class ShapesSwapByMiddleCenterAnchor : BaseShapesSwap, IShapesSwap
    {
        public ShapesSwapByMiddleCenterAnchor(IOfficeUndoService undoService) : base(undoService)
        {
        }

        public string FeatureUsageKeys => "PPT.SWAP_SHAPES.SWAP";

        protected override void SwapShapes(PptShapeRange shapeRangeWrapper,
            Func<PptShapeRange, IList<PptShape>> orderShape)
        {
            var orderedShapeRangeWrapper = orderShape(shapeRangeWrapper);

            // The first shape's box is saved before the loop because the loop overwrites its Left
            // and Top.
            var left = orderedShapeRangeWrapper[0].Left;
            var top = orderedShapeRangeWrapper[0].Top;
            var width = orderedShapeRangeWrapper[0].Width;
            var height = orderedShapeRangeWrapper[0].Height;

            // Shape i+1 is read before the next iteration moves it, so every shape takes its
            // successor's original position.
            for (var i = 0; i < orderedShapeRangeWrapper.Count - 1; i++)
            {
                // A shape turns about its centre, so the centre needs no rotation delta.
                orderedShapeRangeWrapper[i].Left = orderedShapeRangeWrapper[i + 1].Left +
                                                   (orderedShapeRangeWrapper[i + 1].Width - orderedShapeRangeWrapper[i].Width) / 2;
                // Example: a next shape with Top 100 and Height 80, and this shape with Height 40,
                // gives 100 + (80 - 40) / 2 = 120, so both centres sit at 140.
                orderedShapeRangeWrapper[i].Top = orderedShapeRangeWrapper[i + 1].Top +
                                                  (orderedShapeRangeWrapper[i + 1].Height - orderedShapeRangeWrapper[i].Height) / 2;
            }

            // Example: if the first shape had Left 50 and Width 200, a last shape 100 wide lands
            // at 50 + 50 = 100, centred on the old centre at 150.
            orderedShapeRangeWrapper[^1].Left = left + (width - orderedShapeRangeWrapper[^1].Width) / 2;
            orderedShapeRangeWrapper[^1].Top = top + (height - orderedShapeRangeWrapper[^1].Height) / 2;
        }
    }
}
