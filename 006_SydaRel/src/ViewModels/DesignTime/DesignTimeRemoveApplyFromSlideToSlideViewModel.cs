/*
 * Gives the designer a range of slides 1 to 5 out of 5. IsFromSlideToSlideConsistent reports that
 * range as valid.
 */
using SydaRel.ViewModels.Interfaces;

namespace SydaRel.ViewModels.DesignTime
{
    class DesignTimeRemoveApplyFromSlideToSlideViewModel : IFromSlideToSlide
    {
        public DesignTimeRemoveApplyFromSlideToSlideViewModel()
        {
            CurrentSlideMin = 1;
            SlidesCount = CurrentSlideMax = 5;
        }

        public int SlideMin { get; }

        public int SlideMax { get;  }

        public int CurrentSlideMin { get; set; }

        public int CurrentSlideMax { get; set; }

        public int SlidesCount { get; }

        /// <summary>
        /// True only when the range is ordered and lies within 1 to SlidesCount: 1..5 of 5 passes,
        /// while 3..2 or 0..4 fails.
        /// </summary>
        public bool IsFromSlideToSlideConsistent => CurrentSlideMin <= CurrentSlideMax && CurrentSlideMin >= 1 && CurrentSlideMax <= SlidesCount;
    }
}
