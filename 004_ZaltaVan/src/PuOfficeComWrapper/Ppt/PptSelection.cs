using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// A PowerPoint window selection whose shapes come back wrapped (PptShapeRange), their changes
    /// recorded for undo.
    /// </summary>
    public class PptSelection
    {
        private readonly Selection _selection;
        private readonly IOfficeUndoService _undoService;

        /// <param name="colorManager">taken with the other services the wrappers need; the shape range reads no colour</param>
        public PptSelection(Selection selection, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _selection = selection;
            _undoService = undoService;
        }

        public PpSelectionType Type => _selection.Type;

        /// <summary>
        /// The highest index of the selected slides (or of the slide the selected shapes or text stand on); the given
        /// index when nothing is selected.
        /// </summary>
        public int GetLastSlideIndex(int defaultSlideIndex)
        {
            if (_selection.Type == PpSelectionType.ppSelectionNone)
            {
                return defaultSlideIndex;
            }

            var slides = _selection.SlideRange;
            var last = defaultSlideIndex;
            for (var i = 1; i <= slides.Count; i++)
            {
                last = i == 1 ? slides[i].SlideIndex : System.Math.Max(last, slides[i].SlideIndex);
            }

            return last;
        }

        public PptShapeRange ShapeRange => new PptShapeRange(_selection.ShapeRange, _undoService);

        public PptTextRange TextRange2 => new PptTextRange(_selection.TextRange, _undoService);

        public IPptSlideRange SlideRange => new PptSlideRange(_selection.SlideRange, _undoService);
    }
}
