/*
 * Swaps two shapes so that each one's right edge lands where the other's right edge was. Each
 * shape takes the other's top edge, adjusted by the difference of their rotation deltas.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Swap;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.COM.Shapes
{
    internal class ShapesSwapByTopRightAnchor : BaseShapesSwap, IShapesSwap
    {
        public ShapesSwapByTopRightAnchor(IOfficeUndoService undoService) : base(undoService)
        {
        }

        protected override void SwapShapes(PptShape shape1, PptShape shape2)
        {
            var shape1Left = shape1.Left - shape1.GetRotateDelta();
            var shape2Left = shape2.Left - shape2.GetRotateDelta();
            // Adding the width difference aligns right edges. For example, with no deltas, shape2
            // at Left 100 with Width 200 and shape1 with Width 50 gives Left 250, so shape1's
            // right edge is at 300.
            shape1.Left = shape2Left + shape1.GetRotateDelta() + (shape2.Width - shape1.Width);
            shape2.Left = shape1Left + shape2.GetRotateDelta() + (shape1.Width - shape2.Width);

            var shape1Top = shape1.Top + shape2.GetRotateDelta();
            var shape2Top = shape2.Top + shape1.GetRotateDelta();
            shape1.Top = shape2Top - shape2.GetRotateDelta();
            shape2.Top = shape1Top - shape1.GetRotateDelta();
        }
    }
}
