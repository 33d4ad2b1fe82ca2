/*
 * Swaps two shapes by their left and top edges. Each shape takes the other's old Left and Top,
 * offset by the difference between the two shapes' rotation deltas.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Swap;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.COM.Shapes
{
    internal class ShapesSwapByTopLeftAnchor : BaseShapesSwap, IShapesSwap
    {
        public ShapesSwapByTopLeftAnchor(IOfficeUndoService undoService) : base(undoService)
        {
        }

        protected override void SwapShapes(PptShape shape1, PptShape shape2)
        {
            // Example: with a shape1 delta of 0 and a shape2 delta of 10, shape1 gets shape2's old
            // Left + 10 and Top − 10. shape2 gets shape1's old Left − 10 and Top + 10. With no
            // rotation delta, the corners swap exactly.
            var shape1Left = shape1.Left - shape2.GetRotateDelta();
            var shape2Left = shape2.Left - shape1.GetRotateDelta();
            shape1.Left = shape2Left + shape2.GetRotateDelta();
            shape2.Left = shape1Left + shape1.GetRotateDelta();

            var shape1Top = shape1.Top + shape2.GetRotateDelta();
            var shape2Top = shape2.Top + shape1.GetRotateDelta();
            shape1.Top = shape2Top - shape2.GetRotateDelta();
            shape2.Top = shape1Top - shape1.GetRotateDelta();
        }
    }
}
