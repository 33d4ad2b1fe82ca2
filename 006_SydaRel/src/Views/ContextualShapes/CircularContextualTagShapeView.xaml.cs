/*
 * Hosts the circular contextual tag editor for a PowerPoint shape and builds it the same way as
 * the other contextual views. The view model is registered with the base view, given a PptShape
 * wrapper, and then set as DataContext after the XAML loads. This view also forwards combo box
 * selection changes from the XAML to the view model as plain indexes.
 */
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.ViewModels.ContextualShapes;
using PuCommon.Model.Screens;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.ContextualShapes
{
    /// <summary>
    /// Interaction logic for CircularContextualTagShapeView.xaml
    /// </summary>
    public partial class CircularContextualTagShapeView
    {
        #region Fields

        private readonly CircularContextualTagShapeViewModel _viewModel;

        #endregion

        #region Constructors

        /// <summary>
        /// The view model is stored and initialized before InitializeComponent, so combo box events
        /// raised while the XAML loads can already reach it.
        /// </summary>
        internal CircularContextualTagShapeView(Shape shape,
            IMessenger messenger,
            IScreenService screenService, IOfficeUndoService officeUndoService, IOfficeColorManager officeColorManager, CircularContextualTagShapeViewModel viewModel)
            : base(messenger)
        {
            _viewModel = viewModel;
            PptViewModel = _viewModel;
            DoInitialize(shape, screenService);

            _viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));
            InitializeComponent();
            DataContext = _viewModel;

            // Assigns Close only when the view model has no close action yet.
            _viewModel.Close ??= Close;
        }

        #endregion

        #region Properties and indexers

        protected override string PuTitle => Translations.CIRCULAR_CONTEXTUAL_VIEW;

        #endregion

        #region Methods

        /// <summary>
        /// Passes the combo box's SelectedIndex to the view model as is. WPF reports -1 when
        /// nothing is selected, and that value is forwarded too.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Leaves the handler without action if no view model was supplied. Senders that are
            // not a ComboBox are also ignored below.
            if (_viewModel == null) return;

            if (sender is ComboBox comboBox)
            {
                _viewModel.OnSelectionChange(comboBox.SelectedIndex);
            }
        }

        /// <summary>
        /// The close decision for a new PowerPoint selection belongs to the view model.
        /// </summary>
        protected override bool MustClose(Selection selection)
        {
            return _viewModel.MustClose(selection);
        }

        #endregion
    }
}
