/*
 * Hosts the Harvey shape's contextual PowerPoint window under a translated title. The constructor
 * registers the view model as ViewModelPpt, initializes the base window and then the view model
 * with the shape, and only afterwards loads the XAML.
 */
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;
using System.Windows.Interop;
using System.Windows.Markup;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Interfaces.Services;
using SydaRel.ViewModels.ContextualShapes;
using SydaRel.Views;
using ZaltaVan.Model.Resources;
using PuCommon.Properties;
using ZaltaVan.Views.Common;
using Application=System.Windows.Application;
using UserControl=System.Windows.Controls.UserControl;
using Window=System.Windows.Window;

namespace SydaRel.Views.ContextualShapes
{
    public partial class HarveyContextualView : BaseWindowContextualPpt, IComponentConnector
    {
        protected override string PuTitle { get { return Translations.HARVEY_CONTEXTUAL_VIEW; } }

        private readonly HarveyContextualViewModel _viewModel;

        public HarveyContextualView(Shape shape, IPuServiceProvider serviceProvider)
        {
            _viewModel = new HarveyContextualViewModel(serviceProvider);
            ViewModelPpt = _viewModel;
            Initialize(shape);
            _viewModel.Initialize(shape);

            InitializeComponent();
            // The data context is set after the view model has been initialized, so bindings first
            // read its prepared state.
            DataContext = _viewModel;

            _viewModel.Close = _viewModel.Close ?? Close;
        }
    }
}
