/*
 * Contract for removing highlights from one shape during a presentation clean.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.Highlights
{
    internal interface IHighlightsManager
    {
        void TryRemoveHighlights(PuPresentationCleaner presentationCleaner, CleanElement removeHighlightsElement, int slideIndex, PptShape pptShape);
    }
}
