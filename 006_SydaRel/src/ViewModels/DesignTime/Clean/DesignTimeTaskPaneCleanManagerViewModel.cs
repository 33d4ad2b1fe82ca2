/*
 * Subclasses the clean manager view model and, on construction, seeds one sample entry into the
 * double-words cleaner's slide elements.
 */
using SydaRel.Model.Clean;
using SydaRel.ViewModels.Clean;

namespace SydaRel.ViewModels.DesignTime.Clean
{
    internal class DesignTimeTaskPaneCleanManagerViewModel : TaskPaneCleanManagerViewModel
    {
        public DesignTimeTaskPaneCleanManagerViewModel()
        {
            PresentationCleaner.DoubleWords.SlideCleanElements[1] = new PuSlideCleanElement(1)
            {
                Count = 2, SlideIndex = 1
            };
        }
    }
}
