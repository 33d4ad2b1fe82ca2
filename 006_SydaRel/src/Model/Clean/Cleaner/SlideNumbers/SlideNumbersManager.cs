/*
 * Handles two opposite slide-number checks in a slide's header and footer settings.
 * TryRemoveSlideNumbers hides visible numbers, and AddMissingSlideNumbers shows them where the
 * slide allows it. Each method filters on its own clean element type (All enables both) and counts
 * matching slides in its own tally, RemoveSlideNumbers or MissingSlideNumbers, through a Has
 * helper. Based on CleanerAction it then stops, navigates to the slide, or changes
 * SlideNumberVisible. The two Has helpers test exact opposites of msoTrue, so a slide is counted
 * in at most one tally per check.
 */
using Microsoft.Office.Core;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.SlideNumbers
{
    class SlideNumbersManager : ISlideNumbersManager
    {
        private IPptApplicationProvider m_pptApplicationProvider;

        private IPresentationHelper m_presentationHelper;

        public SlideNumbersManager(IPptApplicationProvider pptApplicationProvider, IPresentationHelper presentationHelper)
        {
            m_pptApplicationProvider = pptApplicationProvider;
            m_presentationHelper = presentationHelper;
        }
        /// <summary>
        /// Returns true only when the number was actually hidden. The filtered, counting-only,
        /// non-target and navigation paths all return false.
        /// </summary>
        public bool TryRemoveSlideNumbers(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, IPptSlide pptSlide)
        {
            if (presentationCleaner.CurrentCleanElementType != CleanElementType.RemoveSlideNumbers
                && presentationCleaner.CurrentCleanElementType != CleanElementType.All)
            {
                return false;
            }

            if (!HasSlideNumbers(presentationCleaner, slideIndex, pptSlide))
            {
                return false;
            }

            if (presentationCleaner.CleanerAction == CleanerActions.None)
            {
                return false;
            }

            var pptApplication = m_pptApplicationProvider.PptApplication;
            // There is one item per slide, so the slide is the target when TechnicalIndex equals
            // RemoveSlideNumbers.Count right after HasSlideNumbers counted it.
            if (presentationCleaner.CleanerAction is (CleanerActions.SetFocus or CleanerActions.FixOne) &&
                presentationCleaner.TechnicalIndex != presentationCleaner.RemoveSlideNumbers.Count)
            {
                return false;
            }

            // SetFocus, or FixOne on a slide other than the active one, only navigates. FixOne on
            // the active slide falls through to the change.
            if (presentationCleaner.CleanerAction == CleanerActions.SetFocus || presentationCleaner.CleanerAction == CleanerActions.FixOne && slideIndex != pptApplication.ActiveWindow2.ActiveSlide.SlideIndex)
            {
                m_presentationHelper.GoToSlide(slideIndex, false, false);
                return false;
            }

            // HasSlideNumbers has already seen msoTrue, so this first write repeats the current
            // value before the msoFalse write that hides the number.
            pptSlide.HeadersFooters.SlideNumberVisible = MsoTriState.msoTrue;

            pptSlide.HeadersFooters.SlideNumberVisible = MsoTriState.msoFalse;

            cleanElement.AddElementChanged();

            return true;
        }

        /// <summary>
        /// Unlike removal, this returns nothing and checks the slide's capability before counting,
        /// so slides that cannot show a number are never counted as missing.
        /// </summary>
        public void AddMissingSlideNumbers(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, IPptSlide slide)
        {
            if (presentationCleaner.CurrentCleanElementType != CleanElementType.MissingSlideNumbers
                && presentationCleaner.CurrentCleanElementType != CleanElementType.All)
            {
                return;
            }

            // The probe writes to SlideNumberVisible, but it restores the original value before
            // the missing check reads it.
            if (!CanHaveSlideNumberFooters(slide))
            {
                return;
            }

            if (!HasMissingSlideNumbers(presentationCleaner, slideIndex, slide))
            {
                return;
            }

            if (presentationCleaner.CleanerAction == CleanerActions.None)
            {
                return;
            }

            var pptApplication = m_pptApplicationProvider.PptApplication;
            if (presentationCleaner.CleanerAction is (CleanerActions.SetFocus or CleanerActions.FixOne) &&
                presentationCleaner.TechnicalIndex != presentationCleaner.MissingSlideNumbers.Count)
            {
                return;
            }

            if (presentationCleaner.CleanerAction == CleanerActions.SetFocus || presentationCleaner.CleanerAction == CleanerActions.FixOne && slideIndex != pptApplication.ActiveWindow2.ActiveSlide.SlideIndex)
            {
                m_presentationHelper.GoToSlide(slideIndex, false, false);
                return;
            }

            // This mirrors the removal: the slide is known not to report msoTrue here, msoFalse is
            // written first, and the msoTrue write then shows the number.
            slide.HeadersFooters.SlideNumberVisible = MsoTriState.msoFalse;
            slide.HeadersFooters.SlideNumberVisible = MsoTriState.msoTrue;

            cleanElement.AddElementChanged();
        }

        /// <summary>
        /// Counts a slide only when SlideNumberVisible is exactly msoTrue; any other MsoTriState
        /// value leaves the tally unchanged.
        /// </summary>
        private static bool HasSlideNumbers(PuPresentationCleaner presentationCleaner, int slideIndex, IPptSlide pptSlide)
        {
            if (pptSlide.HeadersFooters.SlideNumberVisible != MsoTriState.msoTrue)
            {
                return false;
            }

            if (!presentationCleaner.RemoveSlideNumbers.SlideCleanerElements.TryGetValue(slideIndex, out var slideCleanerElement))
            {
                slideCleanerElement = new PuSlideCleanerElement(slideIndex);
            }

            slideCleanerElement.Count += 1;

            presentationCleaner.RemoveSlideNumbers.SlideCleanerElements[slideIndex] = slideCleanerElement;

            return true;
        }

        /// <summary>
        /// Probes by writing msoTrue and reading it back: if the read still shows msoTrue, the
        /// slide can show a number. The original value is then written back, so the slide ends as
        /// it started. A slide already at msoTrue returns true with no writes.
        /// </summary>
        private static bool CanHaveSlideNumberFooters(IPptSlide slide)
        {
            var originalSlideNumberVisible = slide.HeadersFooters.SlideNumberVisible;
            if (originalSlideNumberVisible == MsoTriState.msoTrue)
            {
                return true;
            }

            slide.HeadersFooters.SlideNumberVisible = MsoTriState.msoTrue;
            var canHaveSlideNumberFooters = slide.HeadersFooters.SlideNumberVisible == MsoTriState.msoTrue;
            slide.HeadersFooters.SlideNumberVisible = originalSlideNumberVisible;
            return canHaveSlideNumberFooters;
        }

        /// <summary>
        /// Any value other than msoTrue counts as missing, not only msoFalse.
        /// </summary>
        private static bool HasMissingSlideNumbers(PuPresentationCleaner presentationCleaner, int slideIndex, IPptSlide slide)
        {
            if (slide.HeadersFooters.SlideNumberVisible == MsoTriState.msoTrue)
            {
                return false;
            }

            if (!presentationCleaner.MissingSlideNumbers.SlideCleanerElements.TryGetValue(slideIndex, out var slideCleanerElement))
            {
                slideCleanerElement = new PuSlideCleanerElement(slideIndex);
            }

            slideCleanerElement.Count += 1;

            presentationCleaner.MissingSlideNumbers.SlideCleanerElements[slideIndex] = slideCleanerElement;

            return true;
        }
    }
}
