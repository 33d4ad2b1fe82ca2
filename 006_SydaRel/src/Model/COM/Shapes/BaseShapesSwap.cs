/*
 * Exchanges the positions of two PowerPoint shapes in one undoable step. Swap checks both shapes
 * and saves an undo state. It then lets a subclass move the shapes by its own anchor rule, and
 * finally exchanges their stacking order. Subclasses supply only the geometry, while every
 * subclass shares the undo save and the z-order exchange.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using PuCommon.Model.Contracts;
using PuOfficeComWrapper.Ppt;


namespace SydaRel.Model.COM.Shapes
{
    internal abstract class BaseShapesSwap
    {
        private readonly IOfficeUndoService _undoService;

        protected BaseShapesSwap(IOfficeUndoService undoService)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(undoService, nameof(undoService)));

            _undoService = undoService;
        }

        public void Swap(PptShape shape1, PptShape shape2)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(shape1, nameof(shape1)));
            PuContract.RequiresNotNull(PuContract.CheckParam(shape2, nameof(shape2)));

            // The undo state is saved before either shape changes, so one undo restores both the
            // geometry and the stacking order.
            _undoService.SaveState();

            SwapShapes(shape1, shape2);
            SwapShapesZOrder(shape1, shape2);
        }

        protected abstract void SwapShapes(PptShape shape1, PptShape shape2);

        private static void SwapShapesZOrder(PptShape shape1, PptShape shape2)
        {
            // Both positions are read before either move, so the two original values are exchanged
            // even if the first move shifts the other shape's position.
            var shape1Position = shape1.ZOrderPosition;
            var shape2Position = shape2.ZOrderPosition;

            shape1.MoveToZOrder(shape2Position);
            shape2.MoveToZOrder(shape1Position);
        }
    }
}
