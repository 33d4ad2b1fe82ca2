/*
 * Clears alternative text from the pictures that GetPictures yields for a shape, keeping text that
 * is blank or starts with "{" or "<". HasPicturesAltText adds one to the slide's tally per
 * qualifying picture before any action, and None stops after counting. FixOne, Fix and SetFocus
 * act only on the qualifying picture whose offset from the end matches TechnicalIndex, while other
 * actions clear every qualifying picture.
 */
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;
using System.Linq;

namespace SydaRel.Model.Clean.Cleaner.PicturesAltText;

internal class PicturesAltTextManager(
    IPptApplicationProvider pptApplicationProvider,
    ISlideHelper slideHelper,
    IPresentationHelper presentationHelper)
    : IPicturesAltTextManager
{
    public void TryRemovePicturesAltText(
        PuPresentationCleaner presentationCleaner,
        CleanElement cleanElement,
        int slideIndex,
        PptShape pptShape)
    {
        if (presentationCleaner.CurrentCleanElementType != CleanElementType.PicturesAltText &&
            presentationCleaner.CurrentCleanElementType != CleanElementType.All)
        {
            return;
        }

        if (!HasPicturesAltText(presentationCleaner, slideIndex, pptShape))
        {
            return;
        }

        if (presentationCleaner.CleanerAction == CleanerActions.None)
        {
            return;
        }

        // Copied to an array so the pictures can be walked by index from the last one.
        var pictures = pptShape.GetPictures().ToArray();
        var qualifyingFromEnd = 0;

        for (var j = pictures.Length - 1; j >= 0; j--)
        {
            var picture = pictures[j];

            if (!IsPictureAlternativeTextValidToRemove(picture.AlternativeText))
            { continue; }

            switch (presentationCleaner.CleanerAction)
            {
                case CleanerActions.FixOne or CleanerActions.Fix or CleanerActions.SetFocus:
                {
                    // Offset from the end among qualifying pictures: with 3 qualifying pictures,
                    // the last gives 0 and the first gives 2.
                    var index = qualifyingFromEnd++;

                    // With PicturesAltText.Count 7 and three qualifying pictures, the last matches
                    // TechnicalIndex 7 and the first matches 5.
                    if (presentationCleaner.TechnicalIndex != presentationCleaner.PicturesAltText.Count - index)
                    {
                        continue;
                    }

                    break;
                }
            }

            // && binds tighter than ||, so SetFocus always selects the picture, while FixOne
            // selects it only when its slide is not the active one.
            if (presentationCleaner.CleanerAction == CleanerActions.SetFocus ||
                presentationCleaner.CleanerAction == CleanerActions.FixOne &&
                slideIndex != pptApplicationProvider.PptApplication.ActiveWindow2.ActiveSlide.SlideIndex)
            {
                presentationHelper.GoToSlide(slideIndex, false);

                slideHelper.SelectAndDisplayShape(picture);
            }
            else
            {
                picture.AlternativeText = string.Empty;
                cleanElement.AddElementChanged(1);
            }
        }
    }

    // Public Methods

    public bool IsPictureAlternativeTextValidToRemove(string text)
    {
        // text must not be null, since Trim is called on it. Whitespace-only text counts as
        // nothing to remove.
        if (string.IsNullOrEmpty(text.Trim()))
        {
            return false;
        }

        // Checked on the untrimmed text, so " {x" still qualifies.
        if (text.StartsWith("{") ||
            text.StartsWith("<"))
        {
            return false;
        }

        return true;
    }

    // Private Methods

    private bool HasPicturesAltText(PuPresentationCleaner presentationCleaner, int slideIndex, PptShape pptShape)
    {
        // Repeats the caller's clean-type check.
        if (presentationCleaner.CurrentCleanElementType != CleanElementType.PicturesAltText &&
            presentationCleaner.CurrentCleanElementType != CleanElementType.All)
        {
            return false;
        }

        var pictures = pptShape.GetPictures();

        var hasPicturesAltText = false;

        // With no qualifying picture, the tally is left untouched and false is returned.
        foreach (var pptPicture in pictures)
        {
            if (!IsPictureAlternativeTextValidToRemove(pptPicture.AlternativeText))
            {
                continue;
            }

            if (!presentationCleaner.PicturesAltText.SlideCleanerElements.TryGetValue(
                    slideIndex,
                    out var slideCleanerElement))
            {
                slideCleanerElement = new PuSlideCleanerElement(slideIndex);
            }

            slideCleanerElement.Count++;
            presentationCleaner.PicturesAltText.SlideCleanerElements[slideIndex] = slideCleanerElement;

            hasPicturesAltText = true;
        }

        return hasPicturesAltText;
    }
}
