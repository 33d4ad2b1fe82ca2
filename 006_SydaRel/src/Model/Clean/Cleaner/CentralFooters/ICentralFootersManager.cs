/*
 * Contract for removing central footers from a slide, which returns a bool, and for adding missing
 * central footers back.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.CentralFooters
{
    internal interface ICentralFootersManager
    {
        bool TryRemoveCentralFooters(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, IPptSlide pptSlide);
        void AddMissingCentralFooters(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, IPptSlide slide);
    }
}
