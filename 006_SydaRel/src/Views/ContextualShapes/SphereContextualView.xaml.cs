/*
 * Hosts the sphere shape's contextual PowerPoint window. The view model is built from the service
 * provider, registered as ViewModelPpt, and initialized with the shape after the base window is;
 * the XAML is loaded only after both, then bound.
 */
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;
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
    public partial class SphereContextualView : BaseWindowContextualPpt, IComponentConnector
    {
        protected override string PuTitle { get { return Translations.SPHERE_CONTEXTUAL_VIEW; } }

        private readonly SphereContextualViewModel _viewModel;

        public SphereContextualView(Shape shape, IPuServiceProvider serviceProvider)
        {
            _viewModel = new SphereContextualViewModel(serviceProvider);
            ViewModelPpt = _viewModel;
            Initialize(shape);
            _viewModel.Initialize(shape);

            InitializeComponent();
            DataContext = _viewModel;

            // Only a null Close on the view model is replaced by this window's Close.
            _viewModel.Close = _viewModel.Close ?? Close;
        }
    }
}
