/*
 * Deletes, or brings into view, a visible shape that lies partly outside its slide, after counting
 * it in the per-slide PartiallyOffSlideContent tally. None only counts and returns true. FixOne,
 * Fix and SetFocus act only on the shape whose position matches TechnicalIndex, while other
 * actions delete every counted shape.
 */
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.OffSlideContent;

internal class PartiallyOffSlideContentManager(
    IPptApplicationProvider pptApplicationProvider,
    ISlideHelper slideHelper,
    IPresentationHelper presentationHelper)
    : IPartiallyOffSlideContentManager
{
    public bool TryRemovePartiallyOffSlideContent(
        PuPresentationCleaner presentationCleaner,
        CleanElement cleanElement,
        int slideIndex,
        PptShape pptShape)
    {
        if (presentationCleaner.CurrentCleanElementType != CleanElementType.PartiallyOffSlideContent &&
            presentationCleaner.CurrentCleanElementType != CleanElementType.All)
        {
            return false;
        }

        if (!HasPartiallyOffSlideContent(presentationCleaner, slideIndex, pptShape))
        {
            return false;
        }

        if (presentationCleaner.CleanerAction == CleanerActions.None)
        {
            return true;
        }

        switch (presentationCleaner.CleanerAction)
        {
            // Compares with the tally count just raised for this shape; unmatched single-item
            // actions stop here.
            case CleanerActions.FixOne or CleanerActions.Fix or CleanerActions.SetFocus when
                presentationCleaner.TechnicalIndex != presentationCleaner.PartiallyOffSlideContent.Count:
                return false;
        }

        // && binds tighter than ||, so SetFocus always focuses, FixOne focuses only when the shape
        // is not on the active slide, and Fix never focuses.
        if (presentationCleaner.CleanerAction == CleanerActions.SetFocus ||
            presentationCleaner.CleanerAction == CleanerActions.FixOne &&
            slideIndex != pptApplicationProvider.PptApplication.ActiveWindow2.ActiveSlide.SlideIndex)
        {
            presentationHelper.GoToSlide(slideIndex, false);

            slideHelper.SelectAndDisplayShape(pptShape);

            return false;
        }

        // Reached by FixOne on the active slide, by Fix, and by any action not handled above.
        pptShape.Delete();
        cleanElement.AddElementChanged(1);

        return true;
    }

    // Private Methods

    private bool HasPartiallyOffSlideContent(
        PuPresentationCleaner presentationCleaner,
        int slideIndex,
        PptShape pptShape)
    {
        // Hidden shapes are neither counted nor removed.
        if (!pptShape.IsVisible)
        {
            return false;
        }

        if (!slideHelper.IsPartiallyOffSlide(pptShape))
        {
            return false;
        }

        if (!presentationCleaner.PartiallyOffSlideContent.SlideCleanerElements.TryGetValue(
                slideIndex,
                out var slideCleanerElement))
        {
            slideCleanerElement = new PuSlideCleanerElement(slideIndex);
        }

        slideCleanerElement.Count++;
        presentationCleaner.PartiallyOffSlideContent.SlideCleanerElements[slideIndex] = slideCleanerElement;

        return true;
    }
}
