/*
 * Finds slides marked hidden in the active presentation, records how many there are, and on
 * request saves them as a separate presentation and then deletes them. ExportHiddenSlides first
 * calls HasHiddenSlides, which both reports whether any exist and adds the count to the cleaner's
 * HiddenSlides tally. It then filters slides through ShouldTakeThisSlide, which navigates instead
 * of selecting for focus-style actions. Slides are deleted only after the save service reports
 * success.
 */
using System.Collections.Generic;
using SydaRel.Model.COM;
using SydaRel.Model.SaveAndSend;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.HiddenSlide
{
    class HiddenSlideManager : IHiddenSlideManager
    {
        private readonly IPptApplicationProvider _pptApplicationProvider;
        private readonly ISaveService _saveService;
        private readonly ISlideHelper _slideHelper;
        private readonly IPresentationHelper _presentationHelper;

        public HiddenSlideManager(IPptApplicationProvider pptApplicationProvider, ISaveService saveService, 
            ISlideHelper slideHelper, IPresentationHelper presentationHelper)
        {
            _pptApplicationProvider = pptApplicationProvider;
            _saveService = saveService;
            _slideHelper = slideHelper;
            _presentationHelper = presentationHelper;
        }

        /// <summary>
        /// Returns false without counting unless the current clean element type is HiddenSlides or
        /// All. The count goes into one entry keyed 1 rather than one entry per slide, and it is
        /// added to what is already there, so every call raises that entry again, including the
        /// call made by ExportHiddenSlides.
        /// </summary>
        public bool HasHiddenSlides(PuPresentationCleaner presentationCleaner)
        {
            if (presentationCleaner.CurrentCleanElementType != CleanElementType.HiddenSlides && presentationCleaner.CurrentCleanElementType != CleanElementType.All)
                return false;

            int count = 0;

            IPptPresentation pptPresentation = _pptApplicationProvider.PptApplication.ActivePresentation;

            for (int index = pptPresentation.Slides2.Count; index >= 1; index--)
            {
                if ( IsHiddenSlides(pptPresentation.Slides2[index])) 
                    count ++;

            }

            bool hasHiddenSlides = count > 0;

            if (!presentationCleaner.HiddenSlides.SlideCleanerElements.TryGetValue(1, out PuSlideCleanerElement slideCleanerElement))
                slideCleanerElement = new PuSlideCleanerElement(1);

            slideCleanerElement.Count += count;
            presentationCleaner.HiddenSlides.SlideCleanerElements[1] = slideCleanerElement;


            return hasHiddenSlides;
        }

        public bool ExportHiddenSlides(PuPresentationCleaner presentationCleaner)
        {
            if (presentationCleaner.CurrentCleanElementType != CleanElementType.HiddenSlides && presentationCleaner.CurrentCleanElementType != CleanElementType.All)
                return false;

            
            if (!HasHiddenSlides(presentationCleaner))
                return false;

            IPptApplication pptApplication = _pptApplicationProvider.PptApplication;
            IPptPresentation pptPresentation = pptApplication.ActivePresentation;

            List<int> indexes = new List<int>();
            // Indexes are collected from the last slide down, and the deletion loop depends on
            // that order: deleting hidden slides 5 then 2 leaves slide 2 at index 2, whereas
            // deleting 2 first would move slide 5 to index 4.
            for (int index = pptPresentation.Slides2.Count; index >= 1; index--)
            {
                if (IsHiddenSlides(pptPresentation.Slides2[index]) && ShouldTakeThisSlide(presentationCleaner, index, pptApplication))
                    indexes.Add(index);
            }


            // Empty when ShouldTakeThisSlide rejected every hidden slide, as it does for SetFocus,
            // which only navigates.
            if (indexes.Count <= 0) 
                return false;

            // Clears any shape selection so that only the collected slide range is selected when
            // the save service writes it out.
            _slideHelper.UnSelectShapes();
            pptPresentation.Slides2.Range(indexes.ToArray()).Select();

            // If saving fails, nothing is deleted and no clean element is recorded.
            if (!_saveService.SaveSelectedSlidesAsPptx(""))
                return false;

            CleanElement cleanElement = new CleanElement(1, CleanElementType.HiddenSlides);

            foreach (int index in indexes)
            {
                pptPresentation.Slides2[index].Delete();

                cleanElement.AddElementChanged(1);
            }

            presentationCleaner.AddCleanElement(cleanElement);

            return true;

        }

        private static bool IsHiddenSlides(IPptSlide pptSlide)
        {
            return pptSlide.SlideShowTransition.Hidden == Microsoft.Office.Core.MsoTriState.msoTrue;
        }

        /// <summary>
        /// Decides whether a hidden slide is exported. For Show and FixOne, the slide is rejected
        /// unless TechnicalIndex equals the hidden-slide count. SetFocus, and FixOne when the slide
        /// is not the active one, navigate to the slide and reject it. Any other case is accepted.
        /// </summary>
        private bool ShouldTakeThisSlide(PuPresentationCleaner presentationCleaner, int slideIndex, IPptApplication pptApplication)
        {
            if (presentationCleaner.CleanerAction is CleanerActions.Show or CleanerActions.FixOne &&
                presentationCleaner.TechnicalIndex != presentationCleaner.HiddenSlides.Count)
                return false;

            if (presentationCleaner.CleanerAction == CleanerActions.SetFocus ||
                (presentationCleaner.CleanerAction == CleanerActions.FixOne &&
                 slideIndex != pptApplication.ActiveWindow2.ActiveSlide.SlideIndex))
            {
                _presentationHelper.GoToSlide(slideIndex, false, false);
                return false;
            }

            return true;
        }
    }
}
