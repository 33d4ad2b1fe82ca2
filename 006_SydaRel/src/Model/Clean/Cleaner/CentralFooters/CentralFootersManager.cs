/*
 * Finds and changes slide footers during a cleaning run. Each public method first filters by the
 * current clean element type. It then records the slide in the cleaner's RemoveCentralFooters or
 * MissingCentralFooters tally. Only after that does CleanerAction decide whether to stop, go to
 * the slide or toggle the footer. Recording happens even when the action is None, so a pass with
 * None only counts slides. For FixOne, FixAll and SetFocus, the cleaner's TechnicalIndex must
 * equal the tally's Count before anything is done.
 */
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.COM;

namespace SydaRel.Model.Clean.Cleaner.CentralFooters;

internal class CentralFootersManager : ICentralFootersManager
{
    private readonly IPptApplicationProvider _pptApplicationProvider;
    private readonly IPresentationHelper _presentationHelper;

    public CentralFootersManager(IPptApplicationProvider pptApplicationProvider, IPresentationHelper presentationHelper)
    {
        _pptApplicationProvider = pptApplicationProvider;
        _presentationHelper = presentationHelper;
    }

    public bool TryRemoveCentralFooters(PuPresentationCleaner presentationCleaner, CleanElement cleanElement,
        int slideIndex, IPptSlide pptSlide)
    {
        if (presentationCleaner.CurrentCleanElementType != CleanElementType.RemoveCentralFooters &&
            presentationCleaner.CurrentCleanElementType != CleanElementType.All)
        {
            return false;
        }

        if (!HasCentralFooters(presentationCleaner, slideIndex, pptSlide))
        {
            return false;
        }

        if (presentationCleaner.CleanerAction == CleanerActions.None)
        {
            return false;
        }

        var pptApp = _pptApplicationProvider.PptApplication;

        // The "is ... or ... or" pattern binds before &&. So this reads: for FixOne, FixAll or
        // SetFocus, stop unless TechnicalIndex equals the RemoveCentralFooters Count.
        if (presentationCleaner.CleanerAction is CleanerActions.FixOne or CleanerActions.FixAll or CleanerActions.SetFocus &&
            presentationCleaner.TechnicalIndex != presentationCleaner.RemoveCentralFooters.Count)
        {
            return false;
        }

        // SetFocus only goes to the slide and changes nothing. FixOne changes the footer only when
        // this slide is already the active one, and otherwise goes to the slide instead. FixAll
        // skips this step.
        if (presentationCleaner.CleanerAction == CleanerActions.SetFocus || (presentationCleaner.CleanerAction == CleanerActions.FixOne &&
                                                                             slideIndex != pptApp.ActiveWindow2.ActiveSlide
                                                                                 .SlideIndex))
        {
            _presentationHelper.GoToSlide(slideIndex);
            return false;
        }

        // The footer is set visible and then hidden, so it ends hidden, and this counts as one
        // changed element.
        pptSlide.HeadersFooters.FooterVisible = Microsoft.Office.Core.MsoTriState.msoTrue;
        pptSlide.HeadersFooters.FooterVisible = Microsoft.Office.Core.MsoTriState.msoFalse;

        cleanElement.AddElementChanged(1);
        return true;
    }

    public void AddMissingCentralFooters(PuPresentationCleaner presentationCleaner, CleanElement cleanElement,
        int slideIndex, IPptSlide slide)
    {
        if (presentationCleaner.CurrentCleanElementType != CleanElementType.MissingCentralFooters &&
            presentationCleaner.CurrentCleanElementType != CleanElementType.All)
        {
            return;
        }

        // This check runs before counting, so slides whose footer cannot be turned on are neither
        // counted nor changed.
        if (!CanHaveCentralFooters(slide))
        {
            return;
        }

        if (!HasMissingCentralFooters(presentationCleaner, slideIndex, slide))
        {
            return;
        }

        if (presentationCleaner.CleanerAction == CleanerActions.None)
        {
            return;
        }

        var pptApp = _pptApplicationProvider.PptApplication;

        if (presentationCleaner.CleanerAction is CleanerActions.FixOne or CleanerActions.FixAll or CleanerActions.SetFocus &&
            presentationCleaner.TechnicalIndex != presentationCleaner.MissingCentralFooters.Count)
        {
            return;
        }

        if (presentationCleaner.CleanerAction == CleanerActions.SetFocus || (presentationCleaner.CleanerAction == CleanerActions.FixOne &&
                                                                             slideIndex != pptApp.ActiveWindow2.ActiveSlide
                                                                                 .SlideIndex))
        {
            _presentationHelper.GoToSlide(slideIndex);
            return;
        }

        // The reverse of the removal: the footer is hidden first and then shown, so it ends
        // visible.
        slide.HeadersFooters.FooterVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
        slide.HeadersFooters.FooterVisible = Microsoft.Office.Core.MsoTriState.msoTrue;

        cleanElement.AddElementChanged(1);
    }

    private static bool HasCentralFooters(PuPresentationCleaner presentationCleaner, int slideIndex, IPptSlide slide)
    {
        // Only msoTrue counts as showing a footer; msoFalse or a mixed value does not.
        if (slide.HeadersFooters.FooterVisible != Microsoft.Office.Core.MsoTriState.msoTrue)
        {
            return false;
        }

        // Each slide index has one entry, whose Count rises by one per call; two calls for slide 3
        // leave Count at 2. The entry is written back so that a newly created one is kept.
        if (!presentationCleaner.RemoveCentralFooters.SlideCleanerElements.TryGetValue(slideIndex,
                out var slideCleanerElement))
        {
            slideCleanerElement = new PuSlideCleanerElement(slideIndex);
        }

        ++slideCleanerElement.Count;
        presentationCleaner.RemoveCentralFooters.SlideCleanerElements[slideIndex] = slideCleanerElement;
        return true;
    }

    /// <summary>
    /// Tests whether the footer can be shown by setting it visible, reading it back and then
    /// restoring the old value. A slide that already shows the footer passes at once.
    /// </summary>
    private static bool CanHaveCentralFooters(IPptSlide slide)
    {
        var footerVisibleValue = slide.HeadersFooters.FooterVisible;
        if (footerVisibleValue == Microsoft.Office.Core.MsoTriState.msoTrue)
        {
            return true;
        }

        slide.HeadersFooters.FooterVisible = Microsoft.Office.Core.MsoTriState.msoTrue;
        var canSetCentralFooters = slide.HeadersFooters.FooterVisible == Microsoft.Office.Core.MsoTriState.msoTrue;
        slide.HeadersFooters.FooterVisible = footerVisibleValue;

        return canSetCentralFooters;
    }

    private static bool HasMissingCentralFooters(PuPresentationCleaner presentationCleaner, int slideIndex,
        IPptSlide slide)
    {
        // Anything other than msoTrue counts as missing, the reverse of the test in
        // HasCentralFooters.
        if (slide.HeadersFooters.FooterVisible == Microsoft.Office.Core.MsoTriState.msoTrue)
        {
            return false;
        }

        if (!presentationCleaner.MissingCentralFooters.SlideCleanerElements.TryGetValue(slideIndex,
                out var slideCleanerElement))
        {
            slideCleanerElement = new PuSlideCleanerElement(slideIndex);
        }

        ++slideCleanerElement.Count;
        presentationCleaner.MissingCentralFooters.SlideCleanerElements[slideIndex] = slideCleanerElement;
        return true;
    }
}
