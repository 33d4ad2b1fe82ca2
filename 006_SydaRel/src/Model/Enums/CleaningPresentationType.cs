/*
 * Enumerates the kinds of presentation cleanup checks, covering text formatting, footers and slide
 * numbers, notes and comments, off-slide or hidden content, layouts and animations, with None
 * first and All last.
 */
namespace SydaRel.Model.Enums
{
    internal enum CleaningPresentationType
    {
        None,
        MultipleFonts,
        DoubleWords,
        MultipleBlanks,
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
        SlideAnimations,
        SlideTransitions,
        All
    }
}
