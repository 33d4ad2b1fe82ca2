/*
 * Groups per-slide tallies by font name in a two-level map from font name to slide index to
 * counter. Add builds the map up, TryGetValue queries it, and Remove prunes it one font at a time.
 */
using System.Collections.Generic;

namespace SydaRel.Model.Clean.Cleaner
{
    internal class PuSlideCleanerElementsByFonts
    {
        private readonly Dictionary<string, Dictionary<int, PuSlideCleanerElement>> _slideCleanerElementsByFonts = [];

        /// <summary>
        /// Number of distinct fonts, not of occurrences.
        /// </summary>
        public int Count => _slideCleanerElementsByFonts.Count;
        public IEnumerable<KeyValuePair<string, Dictionary<int, PuSlideCleanerElement>>> Items => _slideCleanerElementsByFonts;

        /// <summary>
        /// Creates missing levels on first use; e.g. calling Add("Arial", 2) twice leaves one entry
        /// whose Count is 2. A null fontName throws, since Dictionary rejects null keys.
        /// </summary>
        public void Add(string fontName, int slideIndex)
        {
            if (!_slideCleanerElementsByFonts.TryGetValue(fontName, out var slideCleanerElements))
            {
                slideCleanerElements = [];
                _slideCleanerElementsByFonts[fontName] = slideCleanerElements;
            }

            if (!slideCleanerElements.TryGetValue(slideIndex, out PuSlideCleanerElement slideCleanerElement))
            {
                slideCleanerElement = new PuSlideCleanerElement(slideIndex);
                slideCleanerElements[slideIndex] = slideCleanerElement;
            }

            slideCleanerElement.SlideIndex = slideIndex;
            slideCleanerElement.Count++;
        }

        public bool TryGetValue(string fontName, out Dictionary<int, PuSlideCleanerElement> slideCleanerElements)
        {
            return _slideCleanerElementsByFonts.TryGetValue(fontName, out slideCleanerElements);
        }

        /// <summary>
        /// Drops every slide tally for that font; an unknown name is a no-op.
        /// </summary>
        public void Remove(string fontName)
        {
            _slideCleanerElementsByFonts.Remove(fontName);
        }
    }
}
