/*
 * Counts the changes made on one slide for one cleaning type. SlideIndex is fixed at construction,
 * and ElementsChanged rises only through AddElementChanged, by one unless another amount is
 * passed. The one-argument constructor leaves CleaningPresentationType at its default value, and
 * PuPresentationCleaner files instances by that type.
 */
using SydaRel.Model.Enums;

namespace SydaRel.Model
{
    class PuElementUpdater
    {
        internal int SlideIndex { get; }
        internal int ElementsChanged { get; private set; }
        public CleaningPresentationType CleaningPresentationType { get; set; }

        internal PuElementUpdater(int slideIndex)
        {
            SlideIndex = slideIndex;
        }

        internal PuElementUpdater(int slideIndex, CleaningPresentationType cleaningPresentationType)
        {
            SlideIndex = slideIndex;
            CleaningPresentationType = cleaningPresentationType;
        }

        internal void AddElementChanged(int elementsChanged = 1)
        {
            ElementsChanged += elementsChanged;
        }
    }
}
