/*
 * Detects and removes the speaker notes of one slide during the cleaning pass. TryRemoveSlideNotes
 * filters on the clean element type, then has HasSlideNotes add one to the SlideNotes tally for
 * each slide with notes. Unless CleanerAction is None, it either navigates to the slide and
 * displays its notes, or removes the notes. After a removal, FixSlideSelection re-navigates when
 * the notes pane is the active pane.
 */
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.SlideNotes
{
    class SlideNotesManager : ISlideNotesManager
    {
        private IPptApplicationProvider m_pptApplicationProvider;

        private ISlideHelper m_slideHelper;

        private IPresentationHelper m_presentationHelper;

        public SlideNotesManager(IPptApplicationProvider pptApplicationProvider, ISlideHelper slideHelper, IPresentationHelper presentationHelper)
        {
            m_pptApplicationProvider = pptApplicationProvider;
            m_slideHelper = slideHelper;
            m_presentationHelper = presentationHelper;
        }
        public void TryRemoveSlideNotes(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, IPptSlide pptSlide)
        {
            if (presentationCleaner.CurrentCleanElementType != CleanElementType.SlideNotes && presentationCleaner.CurrentCleanElementType != CleanElementType.All)
            {
                return;
            }

            if (!HasSlideNotes(presentationCleaner, slideIndex, pptSlide))
            {
                return;
            }

            if (presentationCleaner.CleanerAction == CleanerActions.None)
            {
                return;
            }

            var pptApplication = m_pptApplicationProvider.PptApplication;
            // A slide has at most one notes item here, so it is the target only when
            // TechnicalIndex equals SlideNotes.Count right after this slide was counted.
            if (presentationCleaner.CleanerAction is (CleanerActions.SetFocus or CleanerActions.FixOne)
                && presentationCleaner.TechnicalIndex != presentationCleaner.SlideNotes.Count)
            {
                return;
            }

            // SetFocus, or FixOne on a slide that is not active, only navigates and shows the
            // notes. FixOne on the active slide falls through to the removal.
            if (presentationCleaner.CleanerAction == CleanerActions.SetFocus || presentationCleaner.CleanerAction == CleanerActions.FixOne && slideIndex != pptApplication.ActiveWindow2.ActiveSlide.SlideIndex)
            {
                m_presentationHelper.GoToSlide(slideIndex, false, false);
                m_slideHelper.DisplaySlideNotes(pptSlide);
                return;
            }

            pptSlide.RemoveSlideNotes();
            // The selection is moved away and back only when the notes pane is active; in other
            // panes the removal stands on its own.
            if (m_presentationHelper.IsActivePaneSlideNotes())
            {
                FixSlideSelection(pptSlide);
            }

            cleanElement.AddElementChanged();
        }

        /// <summary>
        /// Moves the view to another slide and then back to this one: to slide 1 if this slide
        /// comes later, otherwise to the next slide if there is one. For example, slide 4 goes to 1
        /// and then 4, and slide 1 of 5 goes to 2 and then 1. In a one-slide presentation only the
        /// final GotoSlide runs.
        /// </summary>
        private static void FixSlideSelection(IPptSlide pptSlide)
        {
            var slideCount = pptSlide.Application.ActivePresentation.Slides.Count;

            if (pptSlide.SlideIndex > 1)
            {
                pptSlide.Application.ActiveWindow.View.GotoSlide(1);
            }
            else if (pptSlide.SlideIndex < slideCount)
            {
                pptSlide.Application.ActiveWindow.View.GotoSlide(pptSlide.SlideIndex + 1);
            }

            pptSlide.Application.ActiveWindow.View.GotoSlide(pptSlide.SlideIndex);
        }

        private static bool HasSlideNotes(PuPresentationCleaner presentationCleaner, int slideIndex, IPptSlide pptSlide)
        {
            if (!pptSlide.HasSlideNotes)
            {
                return false;
            }

            if (!presentationCleaner.SlideNotes.SlideCleanerElements.TryGetValue(slideIndex, out var slideCleanerElement))
            {
                slideCleanerElement = new PuSlideCleanerElement(slideIndex);
            }

            // Adds exactly 1 per slide with notes, unlike the animations tally, which adds the
            // number of effects.
            slideCleanerElement.Count += 1;
            presentationCleaner.SlideNotes.SlideCleanerElements[slideIndex] = slideCleanerElement;

            return true;
        }
    }
}
