using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Wrapper of a PowerPoint slide range (IPptSlideRange); its slides and shapes come back as
    /// wrappers sharing the range's undo service.
    /// </summary>
    public class PptSlideRange : IPptSlideRange
    {
        private readonly SlideRange _slideRange;
        private readonly IOfficeUndoService _undoService;

        public PptSlideRange(SlideRange slideRange, IOfficeUndoService undoService)
        {
            _slideRange = slideRange;
            _undoService = undoService;
        }

        public int Count => _slideRange.Count;

        public PptShapes Shapes => new PptShapes(_slideRange.Shapes, _undoService);

        public IPptSlide this[int index] => new PptSlide(_slideRange[index], _undoService);
    }
}
