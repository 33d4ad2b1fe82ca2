/*
 * Runs an action on each slide of the active presentation whose slide number lies in the selected
 * range, and checks that a range is valid. The first overload goes through the wrapper's slide
 * list and passes IPptSlide objects. The second overload uses the interop slide list and also
 * passes each slide's 1-based position.
 */
using System;
using SydaRel.ViewModels.Interfaces;
using PuOfficeComWrapper.Ppt;
using IPPTApplicationProvider = PuOfficeComWrapper.Ppt.IPptApplicationProvider;

namespace SydaRel.Model.Helpers
{
    internal class FromSlideToSlideHelper : IFromSlideToSlideHelper
    {
        private readonly IPPTApplicationProvider _pptApplicationProvider;

        public FromSlideToSlideHelper(IPPTApplicationProvider pptApplicationProvider)
        {
            _pptApplicationProvider = pptApplicationProvider;
        }

        /// <summary>
        /// Walks positions 1 to SlidesCount and filters on each slide's SlideNumber, not its
        /// position. The range is inclusive at both ends, so 3..5 runs the action on slides
        /// numbered 3, 4 and 5.
        /// </summary>
        public void ForeachTargetedSlides(IFromSlideToSlide fromSlideToSlide, Action<IPptSlide> action)
        {
            for (var targetedSlideIndex = 1; targetedSlideIndex <= fromSlideToSlide.SlidesCount; targetedSlideIndex++)
            {
                var currentSlide = _pptApplicationProvider.PptApplication.ActivePresentation.Slides2[targetedSlideIndex];
                if (currentSlide.SlideNumber >= fromSlideToSlide.CurrentSlideMin && currentSlide.SlideNumber <= fromSlideToSlide.CurrentSlideMax)
                {
                    action(currentSlide);
                }
            }
        }

        public void ForeachTargetedSlides(IFromSlideToSlide fromSlideToSlide, Action<Microsoft.Office.Interop.PowerPoint.Slide, int> action)
        {
            for (var targetedSlideIndex = 1; targetedSlideIndex <= fromSlideToSlide.SlidesCount; targetedSlideIndex++)
            {
                var currentSlide = _pptApplicationProvider.PptApplication.ActivePresentation.Slides[targetedSlideIndex];
                if (currentSlide.SlideNumber >= fromSlideToSlide.CurrentSlideMin && currentSlide.SlideNumber <= fromSlideToSlide.CurrentSlideMax)
                {
                    action(currentSlide, targetedSlideIndex);
                }
            }
        }

        /// <summary>
        /// The selected range must be ordered and lie within both SlideMin..SlideMax and the
        /// SlidesCount slides starting at SlideMin. Example: with SlideMin 1, SlideMax 10 and
        /// SlidesCount 10, the range 3..5 passes, while 6..4 and 3..11 fail.
        /// </summary>
        public bool IsFromSlideToSlideConsistent(IFromSlideToSlide fromSlideToSlide)
        {
            return fromSlideToSlide.CurrentSlideMin <= fromSlideToSlide.CurrentSlideMax
                && fromSlideToSlide.CurrentSlideMin >= fromSlideToSlide.SlideMin
                && fromSlideToSlide.CurrentSlideMax <= fromSlideToSlide.SlideMax
                && fromSlideToSlide.CurrentSlideMax <= (fromSlideToSlide.SlideMin + fromSlideToSlide.SlidesCount - 1);
        }
    }
}
