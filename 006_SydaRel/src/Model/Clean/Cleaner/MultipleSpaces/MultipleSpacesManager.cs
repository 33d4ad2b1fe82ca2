/*
 * Finds runs of two or more whitespace characters in a shape's text and either selects one run on
 * its slide or replaces runs with a single space, depending on the cleaner action. Group shapes
 * are handled by recursing into each item. HasMultipleSpaces adds the shape's run count to the
 * per-slide tally before any action, and the single-item actions compare TechnicalIndex with
 * MultipleSpaces.Count read after that update.
 */
using SydaRel.Model.COM;
using PuCommon.Model.Helpers;
using PuOfficeComWrapper.Ppt;
using System.Text.RegularExpressions;

namespace SydaRel.Model.Clean.Cleaner.MultipleSpaces;

internal class MultipleSpacesManager(
    IPptApplicationProvider pptApplicationProvider,
    IPresentationHelper presentationHelper)
    : IMultipleSpacesManager
{
    public void TryRemoveMultipleSpaces(
        PuPresentationCleaner presentationCleaner,
        CleanElement cleanElement,
        int slideIndex,
        PptShape pptShape)
    {
        if (presentationCleaner.CurrentCleanElementType != CleanElementType.MultipleSpaces &&
            presentationCleaner.CurrentCleanElementType != CleanElementType.All)
        {
            return;
        }

        // A group has no text of its own: each of its items is checked in turn.
        if (pptShape.IsGroup())
        {
            for (var i = 1; i <= pptShape.GroupItems.Count; i++)
            {
                TryRemoveMultipleSpaces(presentationCleaner, cleanElement, slideIndex, pptShape.GroupItems[i]);
            }

            return;
        }

        if (!pptShape.HasText())
        {
            return;
        }

        if (!HasMultipleSpaces(presentationCleaner, slideIndex, pptShape))
        {
            return;
        }

        if (presentationCleaner.CleanerAction == CleanerActions.None)
        {
            return;
        }

        var pptApplication = pptApplicationProvider.PptApplication;

        var multipleSpacesCount = pptShape.TextFrameText.CountMultipleSpacesOccurrences();

        // j runs down while index = count - j - 1 runs up. With 3 runs and MultipleSpaces.Count
        // 10, j = 2 matches TechnicalIndex 10 and j = 0 matches 8.
        for (var j = multipleSpacesCount - 1; j >= 0; j--)
        {
            switch (presentationCleaner.CleanerAction)
            {
                // For these actions only the iteration matching TechnicalIndex goes on: continue
                // skips to the next j, while break only leaves the switch. Other actions act on
                // every iteration.
                case CleanerActions.FixOne or CleanerActions.Fix or CleanerActions.SetFocus:
                {
                    var index = multipleSpacesCount - j - 1;

                    if (presentationCleaner.TechnicalIndex != presentationCleaner.MultipleSpaces.Count - index)
                    {
                        continue;
                    }

                    break;
                }
            }

            // Taken from the current text each time, since an earlier replacement changes it. The
            // pattern matches two or more consecutive whitespace characters other than \r, \v and
            // \n.
            var match = Regex.Match(pptShape.TextFrameText, "[^(\\S\\r\\v\\n)]{2,}");

            // && binds tighter than ||, so SetFocus always focuses, while FixOne focuses only when
            // the shape is on a slide other than the active one.
            if (presentationCleaner.CleanerAction == CleanerActions.SetFocus ||
                presentationCleaner.CleanerAction == CleanerActions.FixOne &&
                slideIndex != pptApplication.ActiveWindow2.ActiveSlide.SlideIndex)
            {
                // Steps forward from the first run by (Count - CurrentIndex) minus
                // (MultipleSpaces.Count - multipleSpacesCount) matches before selecting.
                for (var i = presentationCleaner.MultipleSpaces.Count - multipleSpacesCount;
                     i < presentationCleaner.Count - presentationCleaner.CurrentIndex;
                     i++)
                {
                    match = match.NextMatch();
                }

                presentationHelper.GoToSlide(slideIndex, false);

                pptShape.TextFrameTextFind(match.Value, match.Index).Select();
            }
            else
            {
                if (presentationCleaner.CleanerAction == CleanerActions.FixOne)
                {
                    // FixOne on the active slide skips j runs. Other actions always replace the
                    // first remaining run.
                    for (var i = 0; i < j; i++)
                    {
                        match = match.NextMatch();
                    }
                }

                var textLength = pptShape.TextFrameText.Length;

                pptShape.TextRange.Replace(match.Value, " ", match.Index);

                // An unchanged length means the replacement did nothing, so the method stops
                // without counting a change or trying the remaining runs.
                if (pptShape.TextFrameText.Length == textLength)
                { return; }

                cleanElement.AddElementChanged(1);
            }
        }
    }

    #region Private Methods

    private static bool HasMultipleSpaces(
        PuPresentationCleaner presentationCleaner,
        int slideIndex,
        PptShape pptShape)
    {
        if (!pptShape.HasText())
        {
            return false;
        }

        var multipleSpacesCount = pptShape.TextFrameText.CountMultipleSpacesOccurrences();

        if (multipleSpacesCount == 0)
        {
            return false;
        }

        if (!presentationCleaner.MultipleSpaces.SlideCleanerElements.TryGetValue(slideIndex,
                out var slideCleanerElement))
        {
            slideCleanerElement = new PuSlideCleanerElement(slideIndex);
        }

        // Accumulates across shapes on the same slide.
        slideCleanerElement.Count += multipleSpacesCount;
        presentationCleaner.MultipleSpaces.SlideCleanerElements[slideIndex] = slideCleanerElement;

        return true;
    }

    #endregion
}
