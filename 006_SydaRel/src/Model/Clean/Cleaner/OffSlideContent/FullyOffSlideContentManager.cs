/*
 * Handles a shape lying fully outside its slide: HasFullyOffSlideContent counts it in the
 * per-slide tally, hidden or not, and the cleaner action decides the rest. None only counts,
 * ShowAll and HideAll set visibility, and FixAll deletes. Show, Hide, FixOne and SetFocus act only
 * on the shape whose position matches TechnicalIndex. The result is false when the shape was
 * skipped, did not match or was only brought into view.
 */
using Microsoft.Office.Core;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.OffSlideContent;

internal class FullyOffSlideContentManager(
    IPptApplicationProvider pptApplicationProvider,
    ISlideHelper slideHelper,
    IPresentationHelper presentationHelper)
    : IFullyOffSlideContentManager
{
    #region Public Methods

    public bool TryManageFullyOffSlideContent(
        PuPresentationCleaner presentationCleaner,
        CleanElement cleanElement,
        int slideIndex,
        PptShape pptShape)
    {
        if (presentationCleaner.CurrentCleanElementType != CleanElementType.FullyOffSlideContent &&
            presentationCleaner.CurrentCleanElementType != CleanElementType.All)
        {
            return false;
        }

        if (!HasFullyOffSlideContent(presentationCleaner, slideIndex, pptShape))
        {
            return false;
        }

        var cleanerAction = presentationCleaner.CleanerAction;

        switch (cleanerAction)
        {
            case CleanerActions.None:
                return true;

            case CleanerActions.ShowAll:
            {
                // Only a real visibility change is counted, so shapes that are already visible add
                // nothing.
                if (!pptShape.IsVisible)
                {
                    pptShape.Visible = MsoTriState.msoTrue;
                    cleanElement.AddElementChanged(1);
                }

                return true;
            }

            case CleanerActions.HideAll:
            {
                if (pptShape.IsVisible)
                {
                    pptShape.Visible = MsoTriState.msoFalse;
                    cleanElement.AddElementChanged(1);
                }

                return true;
            }

            case CleanerActions.FixAll:
            {
                // Deletes regardless of visibility.
                pptShape.Delete();
                cleanElement.AddElementChanged(1);

                return true;
            }

            case CleanerActions.SetFocus or CleanerActions.FixOne or CleanerActions.Hide or CleanerActions.Show:
            {
                // FullyOffSlideContent.Count is read right after this shape was added to the
                // tally.
                if (presentationCleaner.TechnicalIndex != presentationCleaner.FullyOffSlideContent.Count)
                {
                    return false;
                }

                break;
            }

            default:
                return false;
        }

        // Any single-item action on a shape outside the active slide only navigates and selects.
        // Show, Hide and FixOne change the shape only once its slide is active.
        if (cleanerAction == CleanerActions.SetFocus ||
            slideIndex != pptApplicationProvider.PptApplication.ActiveWindow2.ActiveSlide.SlideIndex)
        {
            presentationHelper.GoToSlide(slideIndex, false);

            // A hidden shape is not selected directly. Its text is selected when it has a text
            // frame; otherwise nothing is selected.
            if (pptShape.IsVisible)
            {
                slideHelper.SelectAndDisplayShape(pptShape);
            }
            else if (pptShape.HasTextFrame())
            {
                pptShape.TextFrameTextCharacters().Select();
            }

            return false;
        }

        if (cleanerAction == CleanerActions.Show)
        {
            if (!pptShape.IsVisible)
            {
                pptShape.Visible = MsoTriState.msoTrue;
                cleanElement.AddElementChanged(1);
            }

            return true;
        }

        if (cleanerAction == CleanerActions.Hide)
        {
            if (pptShape.IsVisible)
            {
                pptShape.Visible = MsoTriState.msoFalse;
                cleanElement.AddElementChanged(1);
            }

            return true;
        }

        // Only FixOne on the active slide reaches this point.
        pptShape.Delete();
        cleanElement.AddElementChanged(1);

        return true;
    }

    #endregion

    #region Private Methods

    private bool HasFullyOffSlideContent(
        PuPresentationCleaner presentationCleaner,
        int slideIndex,
        PptShape pptShape)
    {
        if (!slideHelper.IsFullyOffSlide(pptShape))
        {
            return false;
        }

        if (!presentationCleaner.FullyOffSlideContent.SlideCleanerElements.TryGetValue(slideIndex,
                out var slideCleanerElement))
        {
            slideCleanerElement = new PuSlideCleanerElement(slideIndex);
        }

        slideCleanerElement.Count++;
        presentationCleaner.FullyOffSlideContent.SlideCleanerElements[slideIndex] = slideCleanerElement;

        return true;
    }

    #endregion
}
