using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// The slides of a presentation as wrappers (IPresentationPpt.Slides2); the indexer is 1-based
    /// as Office's is.
    /// </summary>
    public class PptSlides : IEnumerable<IPptSlide>
    {
        private readonly Slides _slides;
        private readonly IOfficeUndoService _undoService;

        public PptSlides(Slides slides, IOfficeUndoService undoService)
        {
            _slides = slides;
            _undoService = undoService;
        }

        public int Count => _slides.Count;

        public IPptSlide this[int index] => new PptSlide(_slides[index], _undoService);

        /// <summary>
        /// The slides at the given 1-based indexes, as one range.
        /// </summary>
        public SlideRange Range(int[] indexes) => _slides.Range(indexes);

        /// <summary>
        /// Adds a slide at the 1-based index with the given layout.
        /// </summary>
        public IPptSlide AddSlide(int index, CustomLayout customLayout)
        {
            _undoService.SaveState();
            return new PptSlide(_slides.AddSlide(index, customLayout), _undoService);
        }

        public IEnumerator<IPptSlide> GetEnumerator()
        {
            for (var index = 1; index <= _slides.Count; index++)
            {
                yield return this[index];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
