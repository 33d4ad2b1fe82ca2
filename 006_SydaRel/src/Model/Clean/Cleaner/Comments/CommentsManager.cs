/*
 * Counts the comments on one PowerPoint slide and, depending on the cleaner's current action,
 * deletes one or all of them or moves the view to that slide. TryRemoveComments first checks that
 * comments are the element being cleaned. It then calls HasComments, which adds the slide's
 * comment count to presentationCleaner.Comments, keyed by slide index. A None action stops after
 * that tally. FixAll, FixOne and SetFocus act on a single comment chosen by TechnicalIndex, while
 * any other action acts on every comment on the slide.
 */
using System.Collections.Generic;
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.COM;

namespace SydaRel.Model.Clean.Cleaner.Comments
{
    internal class CommentsManager : ICommentsManager
    {
        private readonly IPptApplicationProvider _pptApplicationProvider;
        private readonly IPresentationHelper _presentationHelper;

        public CommentsManager(IPptApplicationProvider pptApplicationProvider, IPresentationHelper presentationHelper)
        {
            _pptApplicationProvider = pptApplicationProvider;
            _presentationHelper = presentationHelper;
        }

        /// <summary>
        /// Records each deletion on cleanElement, one change per comment, and uses slideIndex both
        /// for the stored count and for navigating to the slide.
        /// </summary>
        public void TryRemoveComments(PuPresentationCleaner presentationCleaner, CleanElement cleanElement,
            int slideIndex,
            IPptSlide slide)
        {
            if (presentationCleaner.CurrentCleanElementType != CleanElementType.Comments &&
                presentationCleaner.CurrentCleanElementType != CleanElementType.All)
            {
                return;
            }

            // HasComments adds this slide's count as a side effect, so it runs before the None
            // check: a None action still tallies the comments without changing anything.
            if (!HasComments(presentationCleaner, slideIndex, slide))
            {
                return;
            }

            if (presentationCleaner.CleanerAction == CleanerActions.None)
            {
                return;
            }

            var pptApplication = _pptApplicationProvider.PptApplication;
            var countComments = slide.Comment.Count;

            // Walks the 1-based COM collection from the last comment down, so deleting comment i
            // leaves the indices of comments 1 to i-1 unchanged.
            for (var i = countComments; i >= 1; i--)
            {
                var comment = slide.Comment[i];

                switch (presentationCleaner.CleanerAction)
                {
                    case CleanerActions.FixAll:
                    case CleanerActions.FixOne:
                    case CleanerActions.SetFocus:
                        {
                            // topIndex is the offset from the end: with 3 comments, i = 3 gives 0
                            // and i = 1 gives 2, so a comment matches when TechnicalIndex equals
                            // Comments.Count minus that offset; actions not listed here skip this
                            // filter and reach every comment.
                            var topIndex = countComments - i;

                            if (presentationCleaner.TechnicalIndex != presentationCleaner.Comments.Count - topIndex)
                            {
                                // not the correct index
                                continue;
                            }

                            break;
                        }
                }

                // SetFocus, and FixOne on a slide other than the active one, only navigate to the
                // slide and delete nothing; every other case deletes the comment and records one
                // change.
                if (presentationCleaner.CleanerAction == CleanerActions.SetFocus ||
                    (presentationCleaner.CleanerAction == CleanerActions.FixOne &&
                    slideIndex != pptApplication.ActiveWindow2.ActiveSlide.SlideIndex))
                {
                    _presentationHelper.GoToSlide(slideIndex, false, false);
                }
                else
                {
                    comment.Delete();
                    cleanElement.AddElementChanged(1);
                }
            }
        }

        private static bool HasComments(PuPresentationCleaner presentationCleaner, int slideIndex, IPptSlide slide)
        {
            var comments = GetComments(slide);

            if (!(comments.Count > 0))
            {
                return false;
            }

            // Adds to any count already recorded for this slide instead of replacing it, and
            // creates the entry the first time the slide is seen.
            if (!presentationCleaner.Comments.SlideCleanerElements.TryGetValue(slideIndex, out var slideCleanerElement))
            {
                slideCleanerElement = new PuSlideCleanerElement(slideIndex);
            }

            slideCleanerElement.Count += comments.Count;
            presentationCleaner.Comments.SlideCleanerElements[slideIndex] = slideCleanerElement;
            return true;
        }

        /// <summary>
        /// Collects each comment's text; HasComments uses only the number of entries.
        /// </summary>
        private static List<string> GetComments(IPptSlide slide)
        {
            var result = new List<string>();

            foreach (var comment in slide.Comment)
            {
                result.Add(comment.Text);
            }

            return result;
        }
    }
}
