/*
 * Declares one operation that tries to remove unused layout slides through the presentation
 * cleaner.
 */
namespace SydaRel.Model.Clean.Cleaner.LayoutSlides
{
    internal interface ILayoutSlidesManager
    {
        void TryRemoveUnusedLayoutSlides(PuPresentationCleaner presentationCleaner);
    }
}
