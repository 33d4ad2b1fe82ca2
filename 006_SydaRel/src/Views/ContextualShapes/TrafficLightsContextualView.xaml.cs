/*
 * Hosts the traffic lights shape's contextual PowerPoint window. Unlike the sibling contextual
 * views, it initializes the view model with the shape before calling the base window's Initialize,
 * then loads and binds the XAML.
 */
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Shell;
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
    public partial class TrafficLightsContextualView : BaseWindowContextualPpt, IComponentConnector
    {
        protected override string PuTitle { get { return Translations.TRAFFIC_LIGHTS_CONTEXTUAL_VIEW; } }

        private readonly TrafficLightsContextualViewModel _viewModel;

        public TrafficLightsContextualView(Shape shape, IPuServiceProvider serviceProvider)
        {
            _viewModel = new TrafficLightsContextualViewModel(serviceProvider);
            ViewModelPpt = _viewModel;
            // ViewModelPpt is already set when both Initialize calls run, whichever of them goes
            // first.
            _viewModel.Initialize(shape);
            Initialize(shape);
            InitializeComponent();
            DataContext = _viewModel;

            // A null Close on the view model is filled with this window's Close.
            _viewModel.Close = _viewModel.Close ?? Close;
        }
    }
}
