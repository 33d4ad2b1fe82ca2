/*
 * Declares a whole-presentation analysis and a per-shape step. The per-shape step receives both a
 * working cleaner and a UI-bound cleaner, plus slide and presentation helpers.
 */
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.COM;

namespace SydaRel.Model.Clean.Cleaner.LargeMedia
{
    internal interface ILargeMediaManager
    {
        void AnalyzePresentation();
        void TryManageLargeMedia(int slideIndex, PptShape pptShape, PuPresentationCleaner presentationCleaner,
            PuPresentationCleaner uiBoundPresentationCleaner, ISlideHelper slideHelper, IPresentationHelper presentationHelper);
    }
}
