using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.StrikethroughContent
{
    /// <summary>
    /// Contract for removing strikethrough content from one shape during a presentation clean.
    /// </summary>
    internal interface IStrikethroughContentManager
    {
        void TryRemoveStrikethroughContent(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, PptShape pptShape);
    }
}
