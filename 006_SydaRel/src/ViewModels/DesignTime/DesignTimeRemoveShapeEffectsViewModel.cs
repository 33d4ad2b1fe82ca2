/*
 * Provides design-time values for the shape-effects dialog: apply to the selection, with the range
 * covering slides 1 to 5 of a fixed five-slide deck. The commands are null and
 * IsFromSlideToSlideConsistent stays false.
 */
using System.Windows.Input;
using SydaRel.ViewModels.Interfaces;

namespace SydaRel.ViewModels.DesignTime 
{
    class DesignTimeRemoveShapeEffectsViewModel : IRemoveShapeEffectsViewModel
    {
        // Cstor
        public DesignTimeRemoveShapeEffectsViewModel()
        {
            DesignTimeInitialize();
        }

        // DesignTimeCstor
        private void DesignTimeInitialize()
        {
            ToSelection = true;
            CurrentSlideMin = 1;
            CurrentSlideMax = 5;
        }

        // IFromSlideToSlideToSelection
        public int CurrentSlideMin { get; set; }
        public int CurrentSlideMax { get; set; }

        /// <summary>
        /// This is hard-coded to 5, so it only agrees with CurrentSlideMax because both literals
        /// match; change them together.
        /// </summary>
        public int SlidesCount
        {
            get { return 5; }
        }
        public bool IsFromSlideToSlideConsistent { get; }
        public bool ToSelection { get; set; }

        public ICommand OkCommand { get; }
        public ICommand CancelCommand { get; }
    }
}
