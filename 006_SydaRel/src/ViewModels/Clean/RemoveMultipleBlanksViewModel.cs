/*
 * Holds the slide range and selection flag for the remove-multiple-blanks dialog and runs the
 * clean when OK is pressed. The constructor fixes SlidesCount and sets the upper bound to it, and
 * Initialize then sets the lower bound to 1, so a new instance covers every slide. Each bound
 * setter re-raises IsFromSlideToSlideConsistent, which CanExecute mirrors. The OK command hands
 * the range and flag to the presentation cleaner under a progress run, then invokes Close if one
 * is set.
 */
namespace SydaRel.ViewModels.Clean
{
    using System.Windows.Input;
    using Model.Enums;
    using Model.Managers;
    using PuCommon.Model;
    using ZaltaVan.Model.Interfaces;
    using ZaltaVan.ViewModels.Common;
    using ZaltaVan.Views.Helpers;
    using Interfaces;
    using ZaltaVan.Model.CustomUI.Interfaces.Support;
    using Model.Helpers;
    using ZaltaVan.ViewModels.Interfaces;

    class RemoveMultipleBlanksViewModel : MainViewModel, IFromSlideToSlideToSelection, IOkCancelCommand
    {
        #region Properties & Fields - Non-Public

        private int _currentSlideMin;
        private int _currentSlideMax;
        private bool _toSelection;
        private CustomRelayCommand _okCommand;

        #endregion

        public RemoveMultipleBlanksViewModel()
        {
            // In design mode the count is fixed at 5, so the active presentation is not read.
            if (IsInDesignMode)
            {
                CurrentSlideMax = SlidesCount = 5;
            }
            else
            {
                // SlidesCount is get-only, so the count is read once here, and slides added or
                // removed later are not seen.
                CurrentSlideMax = SlidesCount = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
            }
        }

        #region Methods - Public

        internal void Initialize()
        {
            CurrentSlideMin = 1;
        }

        #endregion

        #region Properties & Indexers - Public

        public int CurrentSlideMin
        {
            get => _currentSlideMin;

            set
            {
                SetProperty(() => CurrentSlideMin, ref _currentSlideMin, value);
                RaisePropertyChangedMvvmLight(nameof(IsFromSlideToSlideConsistent));
            }
        }

        public int CurrentSlideMax
        {
            get => _currentSlideMax;

            set
            {
                SetProperty(() => CurrentSlideMax, ref _currentSlideMax, value);
                RaisePropertyChangedMvvmLight(nameof(IsFromSlideToSlideConsistent));
            }
        }

        public int SlidesCount { get; }

        public bool IsFromSlideToSlideConsistent
        {
            get
            {
                // With 10 slides, 3..7 passes, but 0..7, 8..3 and 3..11 fail. ToSelection plays no
                // part in this test.
                return
                    CurrentSlideMin <= CurrentSlideMax && CurrentSlideMin >= 1 && CurrentSlideMax <= SlidesCount;
            }
        }

        public bool ToSelection
        {
            get => _toSelection;

            set => SetProperty(() => ToSelection, ref _toSelection, value);
        }

        #endregion

        #region IOkCancelCommand

        public bool CanExecute => IsFromSlideToSlideConsistent;

        public ICommand OkCommand
        {
            get
            {
                // The command is created on first read and reused after that.
                return _okCommand ?? (_okCommand = new CustomRelayCommand(() =>
                {
                    ProgressManager.Start("Remove Multiple Blanks", () => PresentationCleaner.Instance.CleanPresentation(CleaningPresentationType.RemoveMultipleBlanks, CurrentSlideMin, CurrentSlideMax, ToSelection));
                    Close?.Invoke();
                }));
            }
        }

        #endregion
    }
}
