/*
 * Swaps two shapes so that each one is centred on the other's former centre, both horizontally and
 * vertically.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Swap;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.COM.Shapes
{
    internal class ShapesSwapByMiddleCenterAnchor : BaseShapesSwap, IShapesSwap
    {
        public ShapesSwapByMiddleCenterAnchor(IOfficeUndoService undoService) : base(undoService)
        {
        }

        protected override void SwapShapes(PptShape shape1, PptShape shape2)
        {
            // Each rotation delta is subtracted here and added back below, so shape1.Left becomes
            // shape2's old Left plus half the width difference. For example, shape2 at Left 100
            // with Width 200 and shape1 with Width 100 gives 150, which puts both centres at 200.
            // The old values are saved first because each assignment changes a value that is read
            // later.
            var shape1Left = shape1.Left - shape1.GetRotateDelta();
            var shape2Left = shape2.Left - shape2.GetRotateDelta();
            shape1.Left = shape2Left + shape2.GetRotateDelta() + (shape2.Width - shape1.Width) / 2;
            shape2.Left = shape1Left + shape1.GetRotateDelta() + (shape1.Width - shape2.Width) / 2;

            var shape1Top = shape1.Top + shape1.GetRotateDelta();
            var shape2Top = shape2.Top + shape2.GetRotateDelta();
            shape1.Top = shape2Top - shape2.GetRotateDelta() + (shape2.Height - shape1.Height) / 2;
            shape2.Top = shape1Top - shape1.GetRotateDelta() + (shape1.Height - shape2.Height) / 2;
        }
    }
}
