/*
 * Adds wrapped slide and design collections, each built anew on every read and sharing the
 * application's undo service.
 */
using PuOfficeComWrapper.Ppt;

namespace ZaltaVan.Model.COM
{
    internal sealed partial class PptPresentationWrapper
    {
        public PptSlides Slides2 => new PptSlides(Presentation.Slides, Application.UndoService);

        public PptDesigns Designs2 => new PptDesigns(Presentation.Designs, Application.UndoService);
    }
}
