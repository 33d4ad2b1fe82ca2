/*
 * Finds and handles the animation effects in a slide's main timeline sequence during a
 * PuPresentationCleaner pass. TryRemoveSlideAnimations first filters on the current clean element
 * type. It then calls HasSlideAnimations, which adds the slide's effect count to the shared
 * SlideAnimations tally. Depending on CleanerAction it then stops, shows one effect's shape, or
 * deletes effects. The tally is updated before the None check, so a counting-only pass still fills
 * SlideCleanerElements.
 */
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.SlideAnimations
{
    class SlideAnimationsManager : ISlideAnimationsManager
    {
        private IPptApplicationProvider m_pptApplicationProvider;

        private ISlideHelper m_slideHelper;

        private IPresentationHelper m_presentationHelper;

        public SlideAnimationsManager(IPptApplicationProvider pptApplicationProvider, ISlideHelper slideHelper, IPresentationHelper presentationHelper)
        {
            m_pptApplicationProvider = pptApplicationProvider;
            m_slideHelper = slideHelper;
            m_presentationHelper = presentationHelper;
        }
        public void TryRemoveSlideAnimations(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, IPptSlide pptSlide)
        {
            if (presentationCleaner.CurrentCleanElementType != CleanElementType.SlideAnimations && presentationCleaner.CurrentCleanElementType != CleanElementType.All)
            {
                return;
            }

            if (!HasSlideAnimations(presentationCleaner, slideIndex, pptSlide))
            {
                return;
            }

            if (presentationCleaner.CleanerAction == CleanerActions.None)
            {
                return;
            }

            var pptApplication = m_pptApplicationProvider.PptApplication;
            var effectCount = pptSlide.TimeLine.MainSequence.Count;
            // Walks from the last effect down to 1 so that deleting an effect does not shift the
            // positions of effects still to be visited.
            for (var index = effectCount; index >= 1; index--)
            {
                var pptEffect = pptSlide.TimeLine.MainSequence[index];
                if (presentationCleaner.CleanerAction is (CleanerActions.SetFocus or CleanerActions.FixOne))
                {
                    // effectIndex is the distance from the end: with 3 effects, index 3 gives 0
                    // and index 1 gives 2. If SlideAnimations.Count is 10 after this slide,
                    // indexes 3, 2 and 1 match TechnicalIndex 10, 9 and 8. Only the matching
                    // effect is handled.
                    var effectIndex = effectCount - index;
                    if (presentationCleaner.TechnicalIndex != presentationCleaner.SlideAnimations.Count - effectIndex)
                    {
                        continue;
                    }
                }

                // && binds tighter than ||, so SetFocus always navigates and selects, and FixOne
                // does so only when the slide is not the active one. FixOne on the active slide
                // falls through to the delete.
                if (presentationCleaner.CleanerAction == CleanerActions.SetFocus || presentationCleaner.CleanerAction == CleanerActions.FixOne && slideIndex != pptApplication.ActiveWindow2.ActiveSlide.SlideIndex)
                {
                    m_presentationHelper.GoToSlide(slideIndex, false, false);
                    m_slideHelper.SelectAndDisplayShape(pptEffect.Shape);
                    continue;
                }

                pptEffect.Delete();
                cleanElement.AddElementChanged();
            }
        }

        /// <summary>
        /// Returns false, leaving the tally untouched, for a slide with no effects. Otherwise it
        /// adds the effect count to the slide's entry, creating the entry on first use.
        /// </summary>
        private static bool HasSlideAnimations(PuPresentationCleaner presentationCleaner, int slideIndex, IPptSlide pptSlide)
        {
            var effectCount = pptSlide.TimeLine.MainSequence.Count;
            if (!(effectCount > 0))
            {
                return false;
            }

            if (!presentationCleaner.SlideAnimations.SlideCleanerElements.TryGetValue(slideIndex, out var slideCleanerElement))
            {
                slideCleanerElement = new PuSlideCleanerElement(slideIndex);
            }

            slideCleanerElement.Count += effectCount;

            // The entry is written back by key, which keeps the update whether
            // PuSlideCleanerElement is a class or a struct.
            presentationCleaner.SlideAnimations.SlideCleanerElements[slideIndex] = slideCleanerElement;

            return true;
        }
    }
}
