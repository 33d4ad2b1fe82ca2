using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.SlideTransitions
{
    /// <summary>
    /// Contract for removing slide transitions from one slide during a presentation clean.
    /// </summary>
    internal interface ISlideTransitionsManager
    {
        void TryRemoveSlideTransitions(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, IPptSlide pptSlide);
    }
}
