/*
 * Finds and removes struck-through words in the text of one shape. TryRemoveStrikethroughContent
 * filters on the clean element type and on shapes that have text. It lets HasStrikethroughWords
 * add the shape's word count to the StrikethroughContent tally, then walks the words from last to
 * first to select or delete them. GetStrikethroughWords is called twice, once to count and once to
 * act, and the indexes below assume both calls return the same list.
 */
using Microsoft.Office.Core;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Clean.Cleaner.StrikethroughContent
{
    class StrikethroughContentManager : IStrikethroughContentManager
    {
        private IPptApplicationProvider m_pptApplicationProvider;

        private IPresentationHelper m_presentationHelper;

        public StrikethroughContentManager(IPptApplicationProvider pptApplicationProvider, IPresentationHelper presentationHelper)
        {
            m_pptApplicationProvider = pptApplicationProvider;
            m_presentationHelper = presentationHelper;
        }
        public void TryRemoveStrikethroughContent(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, PptShape pptShape)
        {
            if (presentationCleaner.CurrentCleanElementType != CleanElementType.Strikethrough && presentationCleaner.CurrentCleanElementType != CleanElementType.All)
            {
                return;
            }

            if (!pptShape.HasText())
            {
                return;
            }

            if (!HasStrikethroughWords(presentationCleaner, slideIndex, pptShape))
            {
                return;
            }

            if (presentationCleaner.CleanerAction == CleanerActions.None)
            {
                return;
            }

            var pptApplication = m_pptApplicationProvider.PptApplication;
            var strikethroughtWords = pptShape.GetStrikethroughWords();
            // Going backwards means replacing a later word does not shift the run positions of the
            // earlier words still to be visited.
            for (var index = strikethroughtWords.Count - 1; index >= 0; index--)
            {
                var strikethroughtWord = strikethroughtWords[index];
                // Words are numbered so that the last word matches the tally's Count. For example,
                // with Count 12 and 3 words in this shape, indexes 0, 1 and 2 match TechnicalIndex
                // 10, 11 and 12.
                if (presentationCleaner.CleanerAction is (CleanerActions.SetFocus or CleanerActions.FixOne) && presentationCleaner.TechnicalIndex != presentationCleaner.StrikethroughContent.Count - strikethroughtWords.Count + index + 1)
                {
                    continue;
                }

                if (presentationCleaner.CleanerAction == CleanerActions.SetFocus || presentationCleaner.CleanerAction == CleanerActions.FixOne && slideIndex != pptApplication.ActiveWindow2.ActiveSlide.SlideIndex)
                {
                    m_presentationHelper.GoToSlide(slideIndex, false, false);
                    // Find searches only inside the word's own runs, starting after position 0,
                    // matching case but not requiring whole words; the found range is then
                    // selected.
                    pptShape.TextRange2.Runs(strikethroughtWord.RunStart, strikethroughtWord.RunLength).Find(strikethroughtWord.Value, 0, MsoTriState.msoTrue, MsoTriState.msoFalse).Select();
                    continue;
                }

                // Replacing with an empty string deletes the first match inside those runs, so
                // each word entry removes one occurrence.
                pptShape.TextRange2.Runs(strikethroughtWord.RunStart, strikethroughtWord.RunLength).Find(strikethroughtWord.Value, 0, MsoTriState.msoTrue, MsoTriState.msoFalse).Replace(strikethroughtWord.Value, string.Empty);
                cleanElement.AddElementChanged();
            }
        }

        /// <summary>
        /// Counts every struck-through word of the shape, so one shape can add several items; a
        /// shape with none leaves the tally unchanged.
        /// </summary>
        private static bool HasStrikethroughWords(PuPresentationCleaner presentationCleaner, int slideIndex, PptShape pptShape)
        {
            var strikethroughWordCount = pptShape.GetStrikethroughWords().Count;
            if (strikethroughWordCount == 0)
            {
                return false;
            }

            if (!presentationCleaner.StrikethroughContent.SlideCleanerElements.TryGetValue(slideIndex, out var slideCleanerElement))
            {
                slideCleanerElement = new PuSlideCleanerElement(slideIndex);
            }

            slideCleanerElement.Count += strikethroughWordCount;

            presentationCleaner.StrikethroughContent.SlideCleanerElements[slideIndex] = slideCleanerElement;

            return true;
        }
    }
}
