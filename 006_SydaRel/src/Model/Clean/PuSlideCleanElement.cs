/*
 * Pairs a slide index with an issue Count; PuCleaner.Count adds up these Counts across slides.
 */
namespace SydaRel.Model.Clean
{
    class PuSlideCleanElement
    {
        public PuSlideCleanElement(int slideIndex)
        {
            SlideIndex = slideIndex;
        }

        #region Properties

        public int SlideIndex { get; set; }
        public int Count { get; set; }

        #endregion
    }
}
