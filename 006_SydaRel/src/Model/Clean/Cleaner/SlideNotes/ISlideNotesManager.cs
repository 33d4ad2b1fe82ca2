/*
 * Contract for removing slide notes from one slide during a presentation clean.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.SlideNotes
{
    internal interface ISlideNotesManager
    {
        void TryRemoveSlideNotes(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, IPptSlide pptSlide);
    }
}
