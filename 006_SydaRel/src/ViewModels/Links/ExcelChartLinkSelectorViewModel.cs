/*
 * View model for a dialog in which the user picks which Excel chart source, given as
 * ExcelLinkerAndShape candidates, should update a linked shape on a slide. It starts with the
 * first candidate selected and ApplyForAll on. While the dialog is open the user can open a
 * candidate's source in Excel, or jump to the slide and select the linked shape. OK only closes
 * the dialog, and cancelling sets IsCancelled, so the outcome is left in
 * SelectedExcelLinkerAndShape, ApplyForAll and IsCancelled.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using ZaltaVan.Model.Links;
using SydaRel.Model.COM;
using SydaRel.Model.Links;
using PuCommon.Model.Contracts;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Interfaces;

namespace SydaRel.ViewModels.Links
{
    internal partial class ExcelChartLinkSelectorViewModel : MainViewModel, IOkCancelCommand
    {
        private readonly IExcelPptLinkHelper _excelPptLinkHelper;
        private readonly IPresentationHelper _presentationHelper;
        private bool _applyForAll;
        private ExcelLinkerAndShape _selectedExcelLinkerAndShape;

        public IEnumerable<ExcelLinkerAndShape> LinkersAndShapes { get; }

        public ExcelChartLinkSelectorViewModel(
            IEnumerable<ExcelLinkerAndShape> linkersAndShapes,
            IPresentationHelper presentationHelper,
            IExcelPptLinkHelper excelPptLinkHelper)
        {
            // Applying the choice to every matching link is the default until the user clears it.
            _applyForAll = true;

            TargetImage = ResourcesManager.GetImageSource(@"target_43x42.png");
            _presentationHelper = presentationHelper;
            _excelPptLinkHelper = excelPptLinkHelper;
            LinkersAndShapes = linkersAndShapes;
            // First() throws InvalidOperationException on an empty sequence, so at least one
            // candidate is required.
            _selectedExcelLinkerAndShape = linkersAndShapes.First();

            SeeSourceCommand = RelayCommandFactory.CreateRelayCommand<ExcelLinkerAndShape>(SeeSource);
            SeePptSourceCommand = RelayCommandFactory.CreateRelayCommand(SeePptSource);
            OkCommand = RelayCommandFactory.CreateRelayCommand(ValidateChoice);
            // This sets the selection through the property, so bindings to
            // SelectedExcelLinkerAndShape are notified.
            SelectExcelLinkerAndShapeCommand = RelayCommandFactory.CreateRelayCommand<ExcelLinkerAndShape>(c => SelectedExcelLinkerAndShape = c);
        }

        public ExcelLinkerAndShape SelectedExcelLinkerAndShape
        {
            get => _selectedExcelLinkerAndShape;
            set => SetProperty(ref _selectedExcelLinkerAndShape, value);
        }

        public ICommand SeeSourceCommand { get; }

        public ICommand SeePptSourceCommand { get; }

        public ICommand SelectExcelLinkerAndShapeCommand { get; }

        public bool IsCancelled { get; private set; }

        public bool ApplyForAll
        {
            get => _applyForAll;
            set => SetProperty(ref _applyForAll, value);
        }

        public ImageSource TargetImage { get; }

        /// <summary>
        /// The slide number comes from the currently selected candidate's linker, read each time
        /// the property is evaluated.
        /// </summary>
        public string SelectionDescription => string.Format(Translations.IN_SLIDE_X_TO_UPDATE_SELECT_THE_APPROPRIATE_SOURCE_TO_USE_FOR_THE_UPDATE_COLON, SelectedExcelLinkerAndShape.Linker.SlideNumber);

        public ICommand OkCommand { get; }

        /// <summary>
        /// Nothing blocks the OK action; any selection, including the initial one, is accepted.
        /// </summary>
        public bool CanExecute => true;

        /// <summary>
        /// The selection is already stored through the bound property, so confirming only has to
        /// close.
        /// </summary>
        private void ValidateChoice() => Close();

        /// <summary>
        /// This override is the only place IsCancelled becomes true; OK leaves it false.
        /// </summary>
        protected override void DoCancel() => IsCancelled = true;

        private void SeeSource(ExcelLinkerAndShape linkerAndShape)
        {
            // A command fired without a parameter does nothing.
            if (linkerAndShape == null)
            {
                return;
            }

            // Opens the candidate passed as the command parameter, which need not be the selected
            // one.
            _excelPptLinkHelper.OpenSource(linkerAndShape.Workbook, linkerAndShape.Linker.ExcelPptLinker, linkerAndShape.ExcelShape);
        }

        private void SeePptSource()
        {
            // Navigates to the slide of the selected candidate first, then selects its shape
            // there.
            _presentationHelper.GoToSlide(SelectedExcelLinkerAndShape.Linker.SlideIndex);
            SelectedExcelLinkerAndShape.Linker.Shape.Select();
        }
    }
}
