/*
 * Swaps two shapes so that they exchange horizontal centres, while each one takes the other's top
 * edge.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Swap;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.COM.Shapes
{
    internal class ShapesSwapByTopCenterAnchor : BaseShapesSwap, IShapesSwap
    {
        public ShapesSwapByTopCenterAnchor(IOfficeUndoService undoService) : base(undoService)
        {
        }

        protected override void SwapShapes(PptShape shape1, PptShape shape2)
        {
            var shape1Left = shape1.Left - shape1.GetRotateDelta();
            var shape2Left = shape2.Left - shape2.GetRotateDelta();
            shape1.Left = shape2Left + shape2.GetRotateDelta() + (shape2.Width - shape1.Width) / 2;
            shape2.Left = shape1Left + shape1.GetRotateDelta() + (shape1.Width - shape2.Width) / 2;

            // The deltas cross between shapes here. shape1 ends at shape2's old Top plus shape1's
            // rotation delta minus shape2's. When the two deltas are equal, the tops swap exactly.
            var shape1Top = shape1.Top + shape2.GetRotateDelta();
            var shape2Top = shape2.Top + shape1.GetRotateDelta();
            shape1.Top = shape2Top - shape2.GetRotateDelta();
            shape2.Top = shape1Top - shape1.GetRotateDelta();
        }
    }
}
