/*
 * Base for each issue category. Count adds up the Count of every PuSlideCleanElement in
 * SlideCleanElements. Current is a 1-based position set through the inherited SetProperty, and
 * SetPrevious and SetNext step it, wrapping around at either end.
 */
using ZaltaVan.ViewModels.Common;
using System.Collections.Generic;
using System.Linq;

namespace SydaRel.Model.Clean
{
    abstract class PuCleaner : MainViewModel
    {
        #region Properties

        public int Count => SlideCleanElements.Sum(s => s.Value.Count);

        public bool HasIssues => Count > 0;

        public virtual bool HasSmoothClean => true;

        public int Current
        {
            get => _current;
            set { SetProperty(() => Current, ref _current, value); }
        }
        public bool HasPrevious => Current > 1;
        public bool HasNext => Current < Count;

        public Dictionary<int, PuSlideCleanElement> SlideCleanElements { get; set; } = new Dictionary<int, PuSlideCleanElement>();

        #endregion

        private int _current = 1;

        #region Methods

        /// <summary>
        /// From position 1 this wraps to the last issue: with Count 3, Current 1 becomes 3. With no
        /// issues Count is 0, so Current becomes 0 here, while SetNext would set it to 1.
        /// </summary>
        internal int SetPrevious()
        {
            if (!HasPrevious)
            {
                Current = Count;
                return Current;
            }
            Current--;
            return Current;
        }

        internal int SetNext()
        {
            if (!HasNext)
            {
                Current = 1;
                return Current;
            }
            Current++;
            return Current;
        }

        #endregion
    }
}
