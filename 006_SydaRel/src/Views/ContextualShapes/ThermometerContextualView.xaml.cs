/*
 * Hosts the thermometer shape's contextual PowerPoint window under a translated title. The
 * constructor registers its view model as ViewModelPpt, initializes the base window and then the
 * view model with the shape, and loads and binds the XAML last.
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
    public partial class ThermometerContextualView : BaseWindowContextualPpt, IComponentConnector
    {
        protected override string PuTitle { get { return Translations.THERMOMETER_CONTEXTUAL_VIEW; } }

        private readonly ThermometerContextualViewModel _viewModel;

        public ThermometerContextualView(Shape shape, IPuServiceProvider serviceProvider)
        {
            _viewModel = new ThermometerContextualViewModel(serviceProvider);
            ViewModelPpt = _viewModel;
            Initialize(shape);
            _viewModel.Initialize(shape);

            InitializeComponent();
            DataContext = _viewModel;

            // Gives the view model a way to close the window unless it already holds its own
            // delegate.
            _viewModel.Close = _viewModel.Close ?? Close;
        }
    }
}
