/*
 * Holds the slide range and selection flag for the remove-shape-effects dialog. On OK it logs the
 * action, runs the clean with those values under a progress run, and closes. Initialize must run
 * before display, because it sets the range from 1 to the current slide count. Unlike the blanks
 * dialog, the slide count is read from the active presentation on every access. A true ToSelection
 * makes the range test pass whatever the bounds are.
 */
using PuCommon.Model.Logging;
namespace SydaRel.ViewModels.Clean
{
    using System.Windows.Input;
    using Model.Managers;
    using PuCommon.Model;
    using PuCommon.Model.Helpers;
    using ZaltaVan.ViewModels.Common;
    using ZaltaVan.Views.Helpers;
    using Interfaces;
    using Model.Enums;
    using Model.Helpers;
    using ZaltaVan.ViewModels.Interfaces;

    class RemoveShapeEffectsViewModel : MainViewModel, IFromSlideToSlideToSelection
    {
        #region Properties & Fields - Non-Public

        private int _currentSlideMin;
        private int _currentSlideMax;
        private bool _toSelection;
        private CustomRelayCommand _okCommand;

        #endregion

        #region Methods - Public

        internal void Initialize()
        {
            CurrentSlideMin = 1;
            CurrentSlideMax = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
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

        public bool ToSelection
        {
            get => _toSelection;

            set => SetProperty(() => ToSelection, ref _toSelection, value);
        }

        public int SlidesCount => ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this reads ToSelection || (range checks). With 5
        /// slides, 4..2 fails unless ToSelection is true.
        /// </summary>
        public bool IsFromSlideToSlideConsistent => ToSelection || CurrentSlideMin <= CurrentSlideMax && CurrentSlideMin >= 1 && CurrentSlideMax <= SlidesCount;

        #endregion

        #region IOkCancelCommand

        public ICommand OkCommand
        {
            get
            {
                return _okCommand ?? (_okCommand = new CustomRelayCommand(() =>
                {
                    LogHelper.Information("Removing shape effects");
                    ProgressManager.Start("Remove Shape Effects", () => PresentationCleaner.Instance.CleanPresentation(CleaningPresentationType.RemoveShapeEffects, CurrentSlideMin, CurrentSlideMax, ToSelection));
                    // Close is invoked without a null check, so it must be set before OK runs. The
                    // view sets it in its constructor.
                    Close.Invoke();
                }));
            }
        }

        #endregion
    }
}
