/*
 * Enumerates the kinds of content the presentation cleaner can target, with None and All listed
 * alongside the specific checks.
 */
namespace SydaRel.Model.Clean
{
    /// <summary>
    /// Members take implicit values starting at 0 for None, so reordering or inserting members
    /// changes their numeric values.
    /// </summary>
    internal enum CleanElementType
    {
        None,
        All,
        InconsistentFonts,
        DoubleWords,
        MultipleSpaces,
        EmptyPlaceHolders,
        ShapeEffects,
        RemoveSlideNumbers,
        RemoveCentralFooters,
        MissingSlideNumbers,
        MissingCentralFooters,
        SlideNotes,
        Comments,
        PicturesAltText,
        DocumentProperties,
        StickyNotes,
        FullyOffSlideContent,
        PartiallyOffSlideContent,
        Strikethrough,
        HiddenSlides,
        UnusedLayouts,
        OptimizePicturesSize,
        SlideAnimations,
        SlideTransitions,
        Highlights
    }
}
