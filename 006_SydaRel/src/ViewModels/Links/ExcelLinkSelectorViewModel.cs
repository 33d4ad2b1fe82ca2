/*
 * Backs a dialog where the user picks which Excel source to use when updating a linked shape on a
 * slide. The constructor receives the candidate linker-and-shape pairs, selects the first one and
 * turns on apply-for-all. Commands let the user open a candidate's Excel source, jump to the
 * selected PowerPoint shape, change the selection or confirm. Confirming closes the window through
 * the Close delegate that the view sets, while cancelling sets IsCancelled.
 * SelectedExcelLinkerAndShape, ApplyForAll and IsCancelled hold the outcome once the dialog is
 * done.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Links;
using SydaRel.Model.Helpers;
using SydaRel.Model.Links;
using ZaltaVan.Views.Helpers;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Interfaces;

namespace SydaRel.ViewModels.Links
{
    internal partial class ExcelLinkSelectorViewModel : ZaltaVan.ViewModels.Common.MainViewModel, IOkCancelCommand
    {
        private bool _applyForAll;

        public ExcelLinkerAndShape SelectedExcelLinkerAndShape
        {
            get => _selectedExcelLinkerAndShape;
            set => SetProperty(nameof(SelectedExcelLinkerAndShape), ref _selectedExcelLinkerAndShape, value);
        }
        public ICommand SeeSourceCommand { get; }
        public ICommand SeePptSourceCommand { get; }
        public ICommand OkCommand { get; }
        public ICommand SelectExcelLinkerAndShapeCommand { get; }
        public bool CanExecute => true;
        public bool IsCancelled { get; private set; }
        public bool ApplyForAll
        {
            get => _applyForAll;
            set => SetProperty(nameof(ApplyForAll), ref _applyForAll, value);
        }
        public ImageSource TargetImage => ResourcesManager.GetImageSource("target_43x42.png");

        /// <summary>
        /// Fills the translated prompt with the slide number of the current selection, so a
        /// selection on slide 3 puts 3 into the placeholder.
        /// </summary>
        public string SelectionDescription =>
            string.Format(Translations.IN_SLIDE_X_TO_UPDATE_SELECT_THE_APPROPRIATE_SOURCE_TO_USE_FOR_THE_UPDATE_COLON,
                SelectedExcelLinkerAndShape.Linker.SlideNumber);

        public ExcelLinkSelectorViewModel(IEnumerable<ExcelLinkerAndShape> linkersAndShapes)
        {
            // Apply-for-all starts checked, so the choice applies to every link unless the user
            // clears it.
            _applyForAll = true;
            LinkersAndShapes = linkersAndShapes;
            // First() throws on an empty sequence, so at least one candidate is required. The
            // field is set directly because no view is bound yet.
            _selectedExcelLinkerAndShape = linkersAndShapes.First();
            SeeSourceCommand = new CustomRelayCommand<ExcelLinkerAndShape>(SeeSource);
            SeePptSourceCommand = new CustomRelayCommand(SeePptSource);
            OkCommand = new CustomRelayCommand(ValidateChoice);
            // Sets the selection through the property, so bound views show the new selection.
            SelectExcelLinkerAndShapeCommand = new CustomRelayCommand<ExcelLinkerAndShape>(c =>
                SelectedExcelLinkerAndShape = c);
        }

        /// <summary>
        /// Confirming only closes the window. IsCancelled stays false, so the current selection and
        /// ApplyForAll stand as the result.
        /// </summary>
        private void ValidateChoice()
        {
            Close();
        }

        /// <summary>
        /// The only place IsCancelled becomes true, which marks the selection as not confirmed.
        /// </summary>
        protected override void DoCancel()
        {
            IsCancelled = true;
        }

        private void SeeSource(ExcelLinkerAndShape linkerAndShape)
        {
            // A null command parameter is ignored instead of reaching the helper.
            if (linkerAndShape == null)
                return;
            ExcelPptLinkHelper.OpenSource(linkerAndShape.Workbook, linkerAndShape.Linker.ExcelPptLinker,
                linkerAndShape.ExcelShape);
        }

        private void SeePptSource()
        {
            // The slide is shown before its shape is selected, so the selection happens on the
            // displayed slide. This uses SlideIndex, while the prompt uses SlideNumber.
            PresentationHelper.GoToSlide(SelectedExcelLinkerAndShape.Linker.SlideIndex);
            SelectedExcelLinkerAndShape.Linker.Shape.Select();
        }
    }
}
