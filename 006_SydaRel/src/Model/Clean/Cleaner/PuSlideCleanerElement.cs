/*
 * Per-slide issue tally: a slide index and a count that starts at 0 and is summed by
 * PuCleaner.Count.
 */
namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuSlideCleanerElement
    {
        public PuSlideCleanerElement(int slideIndex)
        {
            SlideIndex = slideIndex;
        }

        public int SlideIndex { get; set; }
        public int Count { get; set; }
    }
}
