/*
 * Contract for removing slide numbers from a slide, which returns a bool, and for adding missing
 * slide numbers back.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.SlideNumbers
{
    internal interface ISlideNumbersManager
    {
        bool TryRemoveSlideNumbers(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, IPptSlide pptSlide);
        void AddMissingSlideNumbers(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, IPptSlide slide);
    }
}
