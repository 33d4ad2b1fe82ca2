/*
 * Hosts the relationship shape's contextual PowerPoint window and forwards combo box selection
 * changes to its view model. Construction registers the view model and initializes it with the
 * shape before the XAML is loaded and bound.
 */
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Markup;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Interfaces.Services;
using SydaRel.ViewModels.ContextualShapes;
using SydaRel.Views;
using PuCommon.Properties;
using ZaltaVan.Views.Common;
using Application=System.Windows.Application;
using UserControl=System.Windows.Controls.UserControl;

namespace SydaRel.Views.ContextualShapes
{
    public partial class RelationshipContextualView : BaseWindowContextualPpt, IComponentConnector
    {
        protected override string PuTitle { get { return Translations.RELATIONSHIP_CONTEXTUAL_VIEW; } }

        private readonly RelationshipContextualViewModel _viewModel;

        public RelationshipContextualView(Shape shape, IPuServiceProvider serviceProvider)
        {
            _viewModel = new RelationshipContextualViewModel(serviceProvider);
            ViewModelPpt = _viewModel;
            Initialize(shape);
            _viewModel.Initialize(shape);

            InitializeComponent();
            DataContext = _viewModel;

            _viewModel.Close = _viewModel.Close ?? Close;
        }

        /// <summary>
        /// Passes the combo box's SelectedIndex to the view model, and returns early when the view
        /// model is null or the sender is not a ComboBox. With nothing selected, SelectedIndex is
        /// -1 and is passed on unchanged.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(_viewModel == null) return;
            var combo = sender as ComboBox;
            if(combo == null) return;
            _viewModel.OnSelectionChange(combo.SelectedIndex);
        }
    }
}
