/*
 * Builds the PowerPoint wrappers for a slide, a design and a custom layout, and hands each one the
 * undo service and colour manager given to the constructor. Every call makes a new wrapper over
 * the COM object passed in. Nothing is cached, so two calls for the same slide give two separate
 * wrappers over one object.
 */
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt.Factories
{
    /// <summary>
    /// Every wrapper it makes shares the application's undo service and colour manager.
    /// </summary>
    public class PptComWrapperFactories : IPptComWrapperFactories
    {
        private readonly IOfficeUndoService _undoService;
        private readonly IOfficeColorManager _colorManager;

        public PptComWrapperFactories(IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _undoService = undoService;
            _colorManager = colorManager;
        }

        public IPptSlide CreateSlide(Slide slide) => new PptSlide(slide, _undoService, _colorManager);

        public IPptDesign CreateDesign(Design design) => new PptDesign(design, _undoService, _colorManager);

        public IPptCustomLayout CreateCustomLayout(CustomLayout customLayout) => new PptCustomLayout(customLayout, _undoService, _colorManager);
    }
}
