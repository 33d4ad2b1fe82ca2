/*
 * Contextual window for a relationship-tagged shape: the constructor wires the view model,
 * positions the window and triggers migration through DoInitialize, then initialises the view
 * model and binds the XAML. Combo box selection changes are forwarded to the view model as an
 * index.
 */
using System.Windows.Controls;
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.ViewModels.ContextualShapes;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Views.Controls;

namespace SydaRel.Views.ContextualShapes
{
    public partial class RelationshipContextualTagShapeView
    {
        protected override string PuTitle => PuTranslations.Properties.Translations.RELATIONSHIP_CONTEXTUAL_VIEW;

        private readonly RelationshipContextualTagShapeViewModel _viewModel;

        public RelationshipContextualTagShapeView(Shape shape, IPuServiceProvider serviceProvider) : base(serviceProvider)
        {
            _viewModel = new RelationshipContextualTagShapeViewModel(serviceProvider);
            ViewModelPpt = _viewModel;
            DoInitialize(shape);

            _viewModel.Initialize(shape);

            InitializeComponent();
            DataContext = _viewModel;
            // ReSharper disable once RedundantDelegateCreation
            _viewModel.Close = _viewModel.Close ?? new System.Action(Close);
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Returns early while no view model is set.
            if (_viewModel == null)
            {
                return;
            }

            // Only a ComboBox sender is handled; its SelectedIndex is passed on as is, so -1
            // reaches the view model when nothing is selected.
            var comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                _viewModel.OnSelectionChange(comboBox.SelectedIndex);
            }
        }
    }
}
