/*
 * Deletes, or brings into view, shapes that IsEmptyPlaceHolder reports as empty placeholders,
 * after counting each one in the per-slide EmptyPlaceHolders tally. None only counts. FixOne, Fix
 * and SetFocus act only on the shape whose position matches TechnicalIndex, and other actions
 * delete every counted shape.
 */
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.PlaceHolder;

internal class PlaceHolderManager(
    IPptApplicationProvider pptApplicationProvider,
    ISlideHelper slideHelper,
    IPresentationHelper presentationHelper)
    : IPlaceHolderManager
{
    /// <summary>
    /// Returns true when the shape was counted and then left or deleted, and false when it was
    /// skipped, did not match or was only focused.
    /// </summary>
    public bool TryRemoveEmptyPlaceHolder(
        PuPresentationCleaner presentationCleaner,
        CleanElement removeEmptyPlaceHolderElement,
        int slideIndex,
        PptShape pptShape)
    {
        if (presentationCleaner.CurrentCleanElementType != CleanElementType.EmptyPlaceHolders &&
            presentationCleaner.CurrentCleanElementType != CleanElementType.All)
        {
            return false;
        }

        if (!HasEmptyPlaceHolder(presentationCleaner, slideIndex, pptShape))
        {
            return false;
        }

        if (presentationCleaner.CleanerAction == CleanerActions.None)
        {
            return true;
        }

        var pptApplication = pptApplicationProvider.PptApplication;

        switch (presentationCleaner.CleanerAction)
        {
            // EmptyPlaceHolders.Count is read after this shape's tally entry was raised.
            case CleanerActions.FixOne or CleanerActions.Fix or CleanerActions.SetFocus when
                presentationCleaner.TechnicalIndex != presentationCleaner.EmptyPlaceHolders.Count:
                return false;
        }

        // && binds tighter than ||, so SetFocus always focuses, while FixOne focuses only when the
        // shape is not on the active slide.
        if (presentationCleaner.CleanerAction == CleanerActions.SetFocus ||
            presentationCleaner.CleanerAction == CleanerActions.FixOne &&
            slideIndex != pptApplication.ActiveWindow2.ActiveSlide.SlideIndex)
        {
            presentationHelper.GoToSlide(slideIndex, false);

            slideHelper.SelectAndDisplayShape(pptShape);

            return false;
        }

        pptShape.Delete();
        removeEmptyPlaceHolderElement.AddElementChanged(1);

        return true;
    }

    // Private Methods

    private static bool HasEmptyPlaceHolder(
        PuPresentationCleaner presentationCleaner,
        int slideIndex,
        PptShape pptShape)
    {
        if (!pptShape.IsEmptyPlaceHolder())
        {
            return false;
        }

        if (!presentationCleaner.EmptyPlaceHolders.SlideCleanerElements.TryGetValue(
                slideIndex,
                out var slideCleanerElement))
        {
            slideCleanerElement = new PuSlideCleanerElement(slideIndex);
        }

        // Accumulates across placeholders on the same slide.
        slideCleanerElement.Count++;
        presentationCleaner.EmptyPlaceHolders.SlideCleanerElements[slideIndex] = slideCleanerElement;

        return true;
    }
}
