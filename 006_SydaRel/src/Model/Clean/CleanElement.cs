/*
 * Records, for one slide index, how many elements a cleaning pass changed and the type of those
 * elements.
 */
namespace SydaRel.Model.Clean
{
    internal class CleanElement
    {
        internal CleanElement(int slideIndex)
        {
            this.SlideIndex = slideIndex;
        }

        internal CleanElement(int slideIndex, CleanElementType type)
        {
            this.SlideIndex = slideIndex;
            this.Type = type;
        }

        internal int SlideIndex { get; }
        internal int ElementsChanged { get; private set; }
        public CleanElementType Type { get; set; }

        /// <summary>
        /// Adds 1 by default, and the counts add up over repeated calls.
        /// </summary>
        internal void AddElementChanged(int elementsChanged = 1)
        {
            this.ElementsChanged += elementsChanged;
        }
    }
}
