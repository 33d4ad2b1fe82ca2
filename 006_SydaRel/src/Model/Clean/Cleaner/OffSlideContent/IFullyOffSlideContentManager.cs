/*
 * Contract for managing fully off-slide content of one shape, which returns a bool result.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.OffSlideContent
{
    internal interface IFullyOffSlideContentManager
    {
        bool TryManageFullyOffSlideContent(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, PptShape pptShape);
    }
}
