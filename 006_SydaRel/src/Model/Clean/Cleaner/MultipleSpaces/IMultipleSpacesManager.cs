/*
 * Contract for removing multiple spaces from one shape during a presentation clean.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.MultipleSpaces
{
    internal interface IMultipleSpacesManager
    {
        void TryRemoveMultipleSpaces(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, PptShape pptShape);
    }
}
