/*
 * Contract for removing slide animations from one slide during a presentation clean.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.SlideAnimations
{
    internal interface ISlideAnimationsManager
    {
        void TryRemoveSlideAnimations(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, IPptSlide pptSlide);
    }
}
