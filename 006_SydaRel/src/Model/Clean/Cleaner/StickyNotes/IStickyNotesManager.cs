using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.StickyNotes
{
    /// <summary>
    /// Contract for managing sticky notes found in one shape, which returns a bool result.
    /// </summary>
    internal interface IStickyNotesManager
    {
        bool TryManageStickyNotes(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, PptShape pptShape);
    }
}
