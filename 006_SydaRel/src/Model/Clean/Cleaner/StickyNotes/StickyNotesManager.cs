/*
 * Handles sticky-note shapes on a slide during the cleaning pass. TryManageStickyNotes runs only
 * when StickyNotes.ForceSmoothClean is set and the clean element type matches, and it counts the
 * shape through IsStickyNotes. It then acts on CleanerAction: ShowAll and HideAll change
 * visibility, SetFocus or FixOne off the active slide navigate and select, and any other action
 * deletes the shape. It returns true for ShowAll, HideAll and deletion, and false otherwise.
 */
using Microsoft.Office.Core;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.StickyNotes
{
    class StickyNotesManager : IStickyNotesManager
    {
        private IPptApplicationProvider m_pptApplicationProvider;

        private ISlideHelper m_slideHelper;

        private IPresentationHelper m_presentationHelper;

        public StickyNotesManager(IPptApplicationProvider pptApplicationProvider, ISlideHelper slideHelper, IPresentationHelper presentationHelper)
        {
            m_pptApplicationProvider = pptApplicationProvider;
            m_slideHelper = slideHelper;
            m_presentationHelper = presentationHelper;
        }
        public bool TryManageStickyNotes(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, PptShape pptShape)
        {
            if (!presentationCleaner.StickyNotes.ForceSmoothClean)
            {
                return false;
            }

            if (presentationCleaner.CurrentCleanElementType != CleanElementType.StickyNotes && presentationCleaner.CurrentCleanElementType != CleanElementType.All)
            {
                return false;
            }

            if (!IsStickyNotes(presentationCleaner, slideIndex, pptShape))
            {
                return false;
            }

            // ShowAll and HideAll act on every sticky note regardless of TechnicalIndex, and they
            // record a change only when visibility actually flips.
            switch (presentationCleaner.CleanerAction)
            {
                case CleanerActions.None:
                    return false;
                case CleanerActions.ShowAll:
                    if (!pptShape.IsVisible)
                    {
                        pptShape.Visible = MsoTriState.msoTrue;
                        cleanElement.AddElementChanged();
                    }

                    return true;
                case CleanerActions.HideAll:
                    if (pptShape.IsVisible)
                    {
                        pptShape.Visible = MsoTriState.msoFalse;
                        cleanElement.AddElementChanged();
                    }

                    return true;
                // There is one item per shape, so the shape matches when TechnicalIndex equals
                // StickyNotes.Count just after IsStickyNotes counted it. Actions not named in the
                // switch fall through to the code below.
                case CleanerActions.SetFocus or CleanerActions.FixOne:
                    if (presentationCleaner.TechnicalIndex != presentationCleaner.StickyNotes.Count)
                    {
                        return false;
                    }

                    break;
            }

            var pptApplication = m_pptApplicationProvider.PptApplication;
            if (presentationCleaner.CleanerAction == CleanerActions.SetFocus || presentationCleaner.CleanerAction == CleanerActions.FixOne && slideIndex != pptApplication.ActiveWindow2.ActiveSlide.SlideIndex)
            {
                m_presentationHelper.GoToSlide(slideIndex, false, false);
                // A visible shape is selected and shown. A hidden shape with a text frame gets a
                // zero-length text selection starting at character 0 instead. A hidden shape
                // without a text frame gets navigation only.
                if (pptShape.IsVisible)
                {
                    m_slideHelper.SelectAndDisplayShape(pptShape);
                }
                else if (pptShape.HasTextFrame())
                {
                    pptShape.TextFrameTextCharacters(0, 0).Select();
                }

                return false;
            }

            // Reached for FixOne on the active slide and for any action the switch does not
            // handle; the shape is deleted outright, not hidden.
            pptShape.Delete();
            cleanElement.AddElementChanged();

            return true;
        }

        /// <summary>
        /// Adds 1 per sticky-note shape, so a slide with several notes accumulates several items in
        /// its entry.
        /// </summary>
        private static bool IsStickyNotes(PuPresentationCleaner presentationCleaner, int slideIndex, PptShape pptShape)
        {
            if (!pptShape.IsStickyNotes)
            {
                return false;
            }

            if (!presentationCleaner.StickyNotes.SlideCleanerElements.TryGetValue(slideIndex, out var slideCleanerElement))
            {
                slideCleanerElement = new PuSlideCleanerElement(slideIndex);
            }

            slideCleanerElement.Count += 1;

            presentationCleaner.StickyNotes.SlideCleanerElements[slideIndex] = slideCleanerElement;

            return true;
        }
    }
}
