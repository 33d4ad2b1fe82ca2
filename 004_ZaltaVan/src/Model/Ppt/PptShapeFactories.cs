/*
 * Wraps a PowerPoint shape in a PptShape whose undo service is UndoService.NoUndo, and returns it
 * as IPptShapePictures.
 */
using PuOfficeComWrapper.Ppt;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Services;

namespace ZaltaVan.Model.Ppt
{
    public static class PptShapeFactories
    {
        public static IPptShapePictures CreateReadOnlyPptPicturesShape(Shape shape)
        {
            return new PptShape(shape, UndoService.NoUndo);
        }
    }
}
