/*
 * Finds words repeated back to back in a shape's text, adds their number to a per-slide tally, and
 * then, depending on the cleaner's action, stops there, selects one repeat on its slide, or
 * collapses a repeat to a single word. TryRemoveDoubleWords checks the element type and the text,
 * then calls HasRemoveDoubleWords, which writes the tally into
 * presentationCleaner.DoubleWords.SlideCleanerElements. It then walks the pairs from last to
 * first. GetDoubleWords runs twice on the same text string, so the counting pass and the acting
 * pass see the same pair list.
 */
using SydaRel.Model.COM;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SydaRel.Model.Clean.Cleaner.DoubleWords
{
    internal class DoubleWordsManager : IDoubleWordsManager
    {
        private readonly IPptApplicationProvider _pptApplicationProvider;
        private readonly IPresentationHelper _presentationHelper;

        public DoubleWordsManager(IPptApplicationProvider pptApplicationProvider, IPresentationHelper presentationHelper)
        {
            _pptApplicationProvider = pptApplicationProvider;
            _presentationHelper = presentationHelper;
        }

        public void TryRemoveDoubleWords(PuPresentationCleaner presentationCleaner, CleanElement cleanElement, int slideIndex, PptShape pptShape)
        {
            // Only the DoubleWords and All clean types reach the text scan; any other type leaves
            // counts and text untouched.
            if (presentationCleaner.CurrentCleanElementType != CleanElementType.DoubleWords
                && presentationCleaner.CurrentCleanElementType != CleanElementType.All)
            {
                return;
            }

            if (!pptShape.HasText())
            {
                return;
            }

            // Counting happens before the action check, so a scan (None) still adds this shape's
            // duplicates to the slide total.
            var shapeText = pptShape.TextFrameText;
            if (!HasRemoveDoubleWords(presentationCleaner, slideIndex, shapeText))
            {
                return;
            }

            if (presentationCleaner.CleanerAction == CleanerActions.None)
            {
                return;
            }

            var presentation = _pptApplicationProvider.PptApplication;
            var doubleWords = GetDoubleWords(shapeText);

            // For example, shape text is 'aa aa bb bb cc cc'
            for (var i = doubleWords.Count - 1; i >= 0; i--)
            {
                // 'aa aa', 'bb bb', and 'cc cc' should be removed
                var word1 = doubleWords[i].Item1;
                // With FixOne, FixAll or SetFocus, only the pair whose number equals
                // TechnicalIndex is handled; this shape's pairs take the last doubleWords.Count
                // numbers of DoubleWords.Count, for example total 5 and 3 pairs here gives i=0 → 3
                // and i=2 → 5.
                var word2 = doubleWords[i].Item2;

                if (presentationCleaner.CleanerAction is CleanerActions.FixOne or CleanerActions.FixAll or CleanerActions.SetFocus
                    && presentationCleaner.TechnicalIndex != presentationCleaner.DoubleWords.Count - doubleWords.Count + i + 1)
                {
                    continue;
                }

                // Both words are escaped so punctuation inside them is literal, and \s+ accepts
                // any whitespace run between them; Regex.Match is case-sensitive and returns the
                // first occurrence in the text read at the start, for example 'The the' gives the
                // pattern The\s+the.
                var pattern = Regex.Escape(word1) + @"\s+" + Regex.Escape(word2);
                var match = Regex.Match(shapeText, pattern);
                // SetFocus always selects the pair, and FixOne selects it after moving to its
                // slide when that slide is not the active one; every other case reaches the
                // replace branch.
                if (presentationCleaner.CleanerAction == CleanerActions.SetFocus
                    || presentationCleaner.CleanerAction == CleanerActions.FixOne && slideIndex != presentation.ActiveWindow2.ActiveSlide.SlideIndex)
                {
                    _presentationHelper.GoToSlide(slideIndex);
                    pptShape.TextFrameTextFind(match.Value, match.Index).Select();
                }
                else
                {
                    // The match is replaced by the first word alone, keeping its casing, and each
                    // replacement adds one to the element's change count.
                    pptShape.TextFrameTextFind(match.Value, match.Index).Replace(match.Value, word1);
                    cleanElement.AddElementChanged(1);
                }
            }
        }


        /// <summary>
        /// Returns false with no side effect when the text has no pair; otherwise it adds the pair
        /// count to the slide's entry, creating one when none exists, and stores the entry under
        /// the slide index. Repeated calls for one slide accumulate.
        /// </summary>
        private static bool HasRemoveDoubleWords(PuPresentationCleaner presentationCleaner, int slideIndex, string shapeText)
        {
            var doubleWords = GetDoubleWords(shapeText);
            if (doubleWords.Count <= 0)
            {
                return false;
            }

            PuSlideCleanerElement slideCleanerElement;
            if (!presentationCleaner.DoubleWords.SlideCleanerElements.TryGetValue(slideIndex, out slideCleanerElement))
            {
                slideCleanerElement = new PuSlideCleanerElement(slideIndex);
            }

            slideCleanerElement.Count += doubleWords.Count;
            presentationCleaner.DoubleWords.SlideCleanerElements[slideIndex] = slideCleanerElement;
            return true;
        }

        /// <summary>
        /// Splits on single spaces only and compares neighbours ignoring case under the current
        /// culture, so 'aa AA aa' gives two pairs, 'end end.' gives none, and words joined by a tab
        /// or newline stay one token.
        /// </summary>
        private static List<Tuple<string, string>> GetDoubleWords(string text)
        {
            var doubleWords = new List<Tuple<string, string>>();
            var words = text.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            for (var i = 1; i < words.Length; i++)
            {
                var word = words[i];
                if (string.Equals(word, words[i - 1], StringComparison.CurrentCultureIgnoreCase))
                {
                    doubleWords.Add(new Tuple<string, string>(words[i - 1], word));
                }
            }

            return doubleWords;
        }
    }
}
