/*
 * Deletes slide layouts of the active presentation that no slide uses, then deletes any slide
 * master left without layouts. TryRemoveUnusedLayoutSlides checks the current clean type and
 * counts unused layouts into the cleaner's UnusedLayouts tally under key 1. When the action is
 * None, it stops after counting. A layout counts as used when some slide's design-index and
 * layout-index pair matches it, and layouts whose name the custom layout helper recognizes are
 * always kept. Deletions are recorded in one CleanElement that is handed to the cleaner at the
 * end.
 */
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using System;
using System.Collections.Generic;
using SydaRel.Model.Layouts;


namespace SydaRel.Model.Clean.Cleaner.LayoutSlides;

internal class LayoutSlidesManager(
    IPptApplicationProvider pptApplicationProvider,
    ICustomLayoutHelper customLayoutHelper)
    : ILayoutSlidesManager
{
    public void TryRemoveUnusedLayoutSlides(
        PuPresentationCleaner presentationCleaner)
    {
        if (presentationCleaner.CurrentCleanElementType != CleanElementType.UnusedLayouts &&
            presentationCleaner.CurrentCleanElementType != CleanElementType.All)
        {
            return;
        }

        if (!HasUnusedLayoutSlides(presentationCleaner))
        {
            return;
        }

        if (presentationCleaner.CleanerAction == CleanerActions.None)
        {
            return;
        }

        // Read again before any deletion. The keys stay valid during the loops below because
        // deleting from the end only shifts the indexes of layouts and designs already visited.
        var usedLayoutIndex = GetUsedLayoutIndex();

        var removeUnusedLayoutSlidesElement = new CleanElement(1, CleanElementType.UnusedLayouts);

        var pptApplication = pptApplicationProvider.PptApplication;

        for (var i = pptApplication.ActivePresentation.Designs2.Count; i >= 1; i--)
        {
            var design = pptApplication.ActivePresentation.Designs2[i];

            for (var j = design.SlideMaster.CustomLayouts.Count; j >= 1; j--)
            {
                // A failure on one layout is swallowed so the remaining layouts are still
                // processed. The change count rises only after Delete returns.
                try
                {
                    var layout = design.SlideMaster.CustomLayouts[j];

                    if (customLayoutHelper.HasCustomLayout(layout.Name))
                    { continue; }

                    if (usedLayoutIndex.Contains($"{i:D}-{layout.Index:D}"))
                    { continue; }

                    layout.Delete();

                    removeUnusedLayoutSlidesElement.AddElementChanged(1);
                }
                catch
                {
                    /* Ignore */
                }
            }

            // Also true for a master that had no layouts to start with. A failed master deletion
            // is logged and the loop moves on.
            if (design.SlideMaster.CustomLayouts.Count == 0)
            {
                try
                {
                    design.SlideMaster.Delete();
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        }

        presentationCleaner.AddCleanElement(removeUnusedLayoutSlidesElement);
    }

    // Private Methods

    private bool HasUnusedLayoutSlides(
        PuPresentationCleaner presentationCleaner)
    {
        var count = GetUnusedLayout();

        if (!(count > 0))
        {
            return false;
        }

        // The count is added to any existing entry under key 1, so every call that finds unused
        // layouts raises the tally again.
        if (!presentationCleaner.UnusedLayouts.SlideCleanerElements.TryGetValue(1,
                out var slideCleanerElement))
        {
            slideCleanerElement = new PuSlideCleanerElement(1);
        }

        slideCleanerElement.Count += count;
        presentationCleaner.UnusedLayouts.SlideCleanerElements[1] = slideCleanerElement;

        return true;
    }

    /// <summary>
    /// Same walk and exclusions as the deletion loop, but it only counts. There is no try/catch
    /// here, so a COM failure reaches the caller.
    /// </summary>
    private int GetUnusedLayout()
    {
        var usedLayoutIndex = GetUsedLayoutIndex();

        var count = 0;

        var pptApplication = pptApplicationProvider.PptApplication;

        for (var i = pptApplication.ActivePresentation.Designs2.Count; i >= 1; i--)
        {
            var design = pptApplication.ActivePresentation.Designs2[i];

            for (var j = design.SlideMaster.CustomLayouts.Count; j >= 1; j--)
            {
                var layout = design.SlideMaster.CustomLayouts[j];

                if (customLayoutHelper.HasCustomLayout(layout.Name))
                { continue; }

                if (!usedLayoutIndex.Contains($"{i:D}-{layout.Index:D}"))
                {
                    count++;
                }
            }
        }

        return count;
    }

    /// <summary>
    /// One key per slide, such as "2-3" for a slide on layout 3 of design 2. Duplicates collapse,
    /// and with no slides the set is empty, so every layout not kept by name counts as unused.
    /// </summary>
    private HashSet<string> GetUsedLayoutIndex()
    {
        var hashSet = new HashSet<string>();

        var pptApplication = pptApplicationProvider.PptApplication;

        for (var i = 1; i <= pptApplication.ActivePresentation.Slides2.Count; i++)
        {
            var slide = pptApplication.ActivePresentation.Slides2[i];

            hashSet.Add($"{slide.CustomLayout.PptDesign.Index:D}-{slide.CustomLayout.Index:D}");
        }

        return hashSet;
    }
}
