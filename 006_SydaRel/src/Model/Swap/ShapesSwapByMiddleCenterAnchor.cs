using System;
using System.Collections.Generic;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Swap
{
    /// <summary>
    /// Keeps each shape's centre in place of the next: a shape takes its successor's left plus half
    /// the width difference, e.g. widths 100 and 60 shift it by 20.
    /// </summary>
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

            // The first shape's values are saved before the loop overwrites them, since the last
            // shape moves to the first shape's old spot.
            var left = orderedShapeRangeWrapper[0].Left - orderedShapeRangeWrapper[0].GetRotateDelta();
            var top = orderedShapeRangeWrapper[0].Top + orderedShapeRangeWrapper[0].GetRotateDelta();
            var rotateDelta = orderedShapeRangeWrapper[0].GetRotateDelta();
            var width = orderedShapeRangeWrapper[0].Width;
            var height = orderedShapeRangeWrapper[0].Height;

            for (var i = 0; i < orderedShapeRangeWrapper.Count - 1; i++)
            {
                // The rotation delta is undone on the source's position and re-applied for the
                // shape being moved, with the sign flipped between Left and Top.
                orderedShapeRangeWrapper[i].Left = orderedShapeRangeWrapper[i + 1].Left +
                                                   orderedShapeRangeWrapper[i + 1].GetRotateDelta() +
                                                   (orderedShapeRangeWrapper[i + 1].Width - orderedShapeRangeWrapper[i].Width) / 2;
                orderedShapeRangeWrapper[i].Top = orderedShapeRangeWrapper[i + 1].Top -
                                                  orderedShapeRangeWrapper[i + 1].GetRotateDelta() +
                                                  (orderedShapeRangeWrapper[i + 1].Height - orderedShapeRangeWrapper[i].Height) / 2;
            }

            orderedShapeRangeWrapper[^1].Left = left + rotateDelta
                                                     + (width - orderedShapeRangeWrapper[^1].Width) / 2;
            orderedShapeRangeWrapper[^1].Top = top - rotateDelta
                                                    + (height - orderedShapeRangeWrapper[^1].Height) / 2;
        }
    }
}
