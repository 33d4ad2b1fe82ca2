/*
 * Provides sample values for the blank-removal range dialog: a five-slide deck with the range set
 * to slides 1 to 5. The commands stay null and IsFromSlideToSlideConsistent keeps its default of
 * false.
 */
using SydaRel.ViewModels.Interfaces;

namespace SydaRel.ViewModels.DesignTime 
{
    class DesignTimeRemoveMultipleBlanksViewModel : IRemoveMultipleBlanksViewModel
    {
        // Ctor
        public DesignTimeRemoveMultipleBlanksViewModel()
        {
            // The chained assignment sets the get-only SlidesCount, which only the constructor can
            // do, and it makes the upper bound match the deck size.
            CurrentSlideMax = SlidesCount = 5;
            CurrentSlideMin = 1;
        }

        // IRemoveMultipleBlanksViewModel
        public int CurrentSlideMin { get; set; }
        public int CurrentSlideMax { get; set; }
        public int SlidesCount { get; }
        public bool IsFromSlideToSlideConsistent { get; }
        public System.Windows.Input.ICommand OkCommand { get; }
        public System.Windows.Input.ICommand CancelCommand { get; }
    }
}
