/*
 * Exposes slide range bounds and a slide count, a settable current minimum and maximum, and a flag
 * for whether the range is consistent.
 */
namespace SydaRel.ViewModels.Interfaces
{
    internal interface IFromSlideToSlide
    {
        int SlideMin { get; }
        int SlideMax { get; }
        int CurrentSlideMin { get; set; }
        int CurrentSlideMax { get; set; }
        int SlidesCount { get; }
        bool IsFromSlideToSlideConsistent { get; }
    }
}
