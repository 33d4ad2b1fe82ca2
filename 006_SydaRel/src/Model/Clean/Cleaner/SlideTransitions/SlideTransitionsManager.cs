/*
 * Detects and clears the entry transition of one slide during the cleaning pass.
 * TryRemoveSlideTransitions filters on the clean element type, then lets HasSlideTransitions add
 * one to the SlideTransitions tally for each slide with a transition. Per CleanerAction it then
 * stops, navigates to the slide, or sets the entry effect to none. Counting happens before the
 * None check, so a pass with no action still fills the tally.
 */
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.SlideTransitions
{
    class SlideTransitionsManager : ISlideTransitionsManager
    {
        private IPptApplicationProvider m_pptApplicationProvider;

        private IPresentationHelper m_presentationHelper;

        public SlideTransitionsManager(IPptApplicationProvider pptApplicationProvider, IPresentationHelper presentationHelper)
        {
            m_pptApplicationProvider = pptApplicationProvider;
            m_presentationHelper = presentationHelper;
        }
        public void TryRemoveSlideTransitions(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, IPptSlide pptSlide)
        {
            if (presentationCleaner.CurrentCleanElementType != CleanElementType.SlideTransitions && presentationCleaner.CurrentCleanElementType != CleanElementType.All)
            {
                return;
            }

            if (!HasSlideTransitions(presentationCleaner, slideIndex, pptSlide))
            {
                return;
            }

            if (presentationCleaner.CleanerAction == CleanerActions.None)
            {
                return;
            }

            var pptApplication = m_pptApplicationProvider.PptApplication;
            // There is one item per slide, so the slide is the target of SetFocus or FixOne only
            // when TechnicalIndex equals SlideTransitions.Count just after this slide was counted.
            if (presentationCleaner.CleanerAction is (CleanerActions.SetFocus or CleanerActions.FixOne) &&
                presentationCleaner.TechnicalIndex != presentationCleaner.SlideTransitions.Count)
            {
                return;
            }

            // SetFocus, or FixOne on a slide that is not active, only navigates. FixOne on the
            // active slide falls through and clears the transition.
            if (presentationCleaner.CleanerAction == CleanerActions.SetFocus || presentationCleaner.CleanerAction == CleanerActions.FixOne && slideIndex != pptApplication.ActiveWindow2.ActiveSlide.SlideIndex)
            {
                m_presentationHelper.GoToSlide(slideIndex, false, false);
                return;
            }

            // Only EntryEffect is written; the other SlideShowTransition settings keep their
            // values.
            pptSlide.SlideShowTransition.EntryEffect = PpEntryEffect.ppEffectNone;

            cleanElement.AddElementChanged();
        }

        /// <summary>
        /// IPptSlide.HasSlideTransitions decides whether the slide counts; this method only records
        /// the hit, adding 1 per slide.
        /// </summary>
        private static bool HasSlideTransitions(PuPresentationCleaner presentationCleaner, int slideIndex, IPptSlide pptSlide)
        {
            if (!pptSlide.HasSlideTransitions)
            {
                return false;
            }

            if (!presentationCleaner.SlideTransitions.SlideCleanerElements.TryGetValue(slideIndex, out var slideCleanerElement))
            {
                slideCleanerElement = new PuSlideCleanerElement(slideIndex);
            }

            slideCleanerElement.Count += 1;

            presentationCleaner.SlideTransitions.SlideCleanerElements[slideIndex] = slideCleanerElement;

            return true;
        }
    }
}
