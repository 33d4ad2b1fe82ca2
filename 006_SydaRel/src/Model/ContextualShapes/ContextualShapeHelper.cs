/*
 * Reads a tag from a PowerPoint shape. It wraps the shape in a PptShape built from the injected
 * undo service and color manager, then looks up one fixed key in that wrapper's tags.
 */
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.ContextualShapes
{
    internal class ContextualShapeHelper : IContextualShapeHelper
    {
        private IOfficeUndoService _undoService;
        private IOfficeColorManager _colorManager;

        public ContextualShapeHelper(IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _undoService = undoService;
            _colorManager = colorManager;
        }
        public bool TryGetTag(Shape shape, out string value)
        {
            // A new wrapper is built on every call and nothing is cached. The result is the
            // outcome of the tag lookup, so it is false when the shape has no entry under this
            // key.
            return new PptShape(shape, _undoService, _colorManager)
                .Tags.TryGetValue("POWER_USER_CONTEXTUAL_SHAPES_TAG", out value);
        }
    }
}
