/*
 * Contract for removing partially off-slide content of one shape, which returns a bool result.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.OffSlideContent
{
    internal interface IPartiallyOffSlideContentManager
    {
        bool TryRemovePartiallyOffSlideContent(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, PptShape pptShape);
    }
}
