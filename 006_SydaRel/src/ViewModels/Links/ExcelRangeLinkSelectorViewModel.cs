/*
 * View model for a dialog in which the user chooses which ExcelRangeLinkData candidate should
 * update a range link's shape. The slide and shape shown come from the fixed LinkerAction, not
 * from the selected candidate. The first candidate starts selected and ApplyForAll starts on. The
 * user can open any candidate's source or jump to the linked shape. OK only closes the dialog and
 * cancelling sets IsCancelled, so the selection, ApplyForAll and IsCancelled hold the outcome
 * afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Links;
using SydaRel.Model.COM;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Interfaces;

namespace SydaRel.ViewModels.Links
{
    internal class ExcelRangeLinkSelectorViewModel : MainViewModel, IOkCancelCommand
    {
        private readonly IPresentationHelper _presentationHelper;
        private ExcelRangeLinkData _selectedExcelRangeLinkData;
        /// <summary>
        /// Applying the choice to all matching links is on unless the user clears it.
        /// </summary>
        private bool _applyForAll = true;

        /// <summary>
        /// The image is loaded once per dialog instance, when the object is constructed.
        /// </summary>
        public ImageSource TargetImage { get; } = ResourcesManager.GetImageSource(@"target_43x42.png");

        public ExcelRangeLinkSelectorViewModel(
            IExcelPptLinkerAction linkerAction,
            IEnumerable<ExcelRangeLinkData> possibleRangeLinks,
            IPresentationHelper presentationHelper)
        {
            _presentationHelper = presentationHelper;
            LinkerAction = linkerAction;
            RangeLinksData = possibleRangeLinks;

            // First() throws InvalidOperationException when no candidate is supplied, so callers
            // must pass at least one.
            _selectedExcelRangeLinkData = possibleRangeLinks.First();

            SeeSourceCommand = RelayCommandFactory.CreateRelayCommand<ExcelRangeLinkData>(SeeSource);
            SeePptSourceCommand = RelayCommandFactory.CreateRelayCommand(SeePptSource);
            OkCommand = RelayCommandFactory.CreateRelayCommand(ValidateChoice);
            // This goes through SetProperty, so PropertyChanged is raised for
            // SelectedExcelRangeLinkData.
            SelectExcelRangeLinkDataCommand = RelayCommandFactory.CreateRelayCommand<ExcelRangeLinkData>(c => SelectedExcelRangeLinkData = c);
        }

        public IExcelPptLinkerAction LinkerAction { get; }

        public IEnumerable<ExcelRangeLinkData> RangeLinksData { get; }

        public ExcelRangeLinkData SelectedExcelRangeLinkData
        {
            get => _selectedExcelRangeLinkData;
            set => SetProperty(ref _selectedExcelRangeLinkData, value);
        }

        public ICommand SeeSourceCommand { get; }

        public ICommand SeePptSourceCommand { get; }

        public ICommand SelectExcelRangeLinkDataCommand { get; }

        public bool IsCancelled { get; private set; }

        public bool ApplyForAll
        {
            get => _applyForAll;
            set => SetProperty(ref _applyForAll, value);
        }

        /// <summary>
        /// The slide number is taken from the linker action, so it stays the same whatever
        /// candidate is selected.
        /// </summary>
        public string SelectionDescription => string.Format(Translations.IN_SLIDE_X_TO_UPDATE_SELECT_THE_APPROPRIATE_SOURCE_TO_USE_FOR_THE_UPDATE_COLON, LinkerAction.SlideNumber);

        public ICommand OkCommand { get; }

        public bool CanExecute => true;

        /// <summary>
        /// The chosen candidate is already in SelectedExcelRangeLinkData, so OK just closes.
        /// </summary>
        private void ValidateChoice() => Close();

        /// <summary>
        /// Only a cancel makes IsCancelled true; closing with OK leaves it false.
        /// </summary>
        protected override void DoCancel() => IsCancelled = true;

        private void SeeSource(ExcelRangeLinkData rangeLinkData)
        {
            // A missing command parameter is ignored.
            if (rangeLinkData == null)
            {
                return;
            }

            // Opens the candidate passed in, not necessarily the selected one.
            PuWorkbookManager.OpenSource(rangeLinkData);
        }

        private void SeePptSource()
        {
            // Goes to the linker action's slide first, then selects its shape on that slide.
            _presentationHelper.GoToSlide(LinkerAction.SlideIndex);
            LinkerAction.Shape.Select();
        }
    }
}
