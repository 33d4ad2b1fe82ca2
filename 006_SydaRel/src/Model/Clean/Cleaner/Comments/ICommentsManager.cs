/*
 * Contract for removing comments from one slide during a presentation clean.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.Comments
{
    internal interface ICommentsManager
    {
        void TryRemoveComments(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, IPptSlide slide);
    }
}
