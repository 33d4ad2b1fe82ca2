/*
 * Abstract base for one cleaning category. It sums per-slide issue counts into a total and keeps a
 * 1-based Current cursor that steps through those issues and wraps at either end. Subclasses
 * supply the category's usage key, description and type.
 */
using SydaRel.Model.Clean.Cleaner;
using ZaltaVan.ViewModels.Common;
using System.Collections.Generic;
using System.Linq;

namespace SydaRel.Model.Clean.Cleaner
{
    internal abstract class PuCleaner : MainViewModel
    {

        public Dictionary<int, PuSlideCleanerElement> SlideCleanerElements { get; set; } = new Dictionary<int, PuSlideCleanerElement>();

        public abstract string FeatureUsageFixKey { get; }
        public abstract string Description { get; }
        public abstract CleanElementType Type { get; }

        public abstract PuCleaner GetCleanerFromPresentationCleaner(PuPresentationCleaner presentationCleaner);

        /// <summary>
        /// Recomputed on every read by summing all slide tallies; e.g. slides holding 2 and 3
        /// issues give 5.
        /// </summary>
        public int Count => SlideCleanerElements.Sum(s => s.Value.Count);
        public bool HasIssues => Count > 0;

        public virtual bool HasSmoothClean => true;

        private int _current = 1;
        public int Current
        {
            get => _current;
            set => SetProperty(ref _current, value);
        }

        public bool HasPrevious => Current > 1;

        public bool HasNext => Current < Count;

        internal int SetPrevious()
        {
            if (!HasPrevious)
            {
                // Wraps from the first issue to the last; with Count 0 this sets Current to 0.
                return Current = Count;
            }

            return --Current;
        }

        internal int SetNext()
        {
            if (!HasNext)
            {
                // Wraps past the last issue back to 1; e.g. with Count 3 and Current 3 this
                // returns 1.
                return Current = 1;
            }

            return ++Current;
        }

    }
}
