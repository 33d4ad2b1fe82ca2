/*
 * Hosts the gauge shape's contextual PowerPoint window. Its constructor ties one view model to the
 * selected shape, first through the base window's Initialize and then through the view model's
 * own, before it loads the XAML and binds to it.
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
    public partial class GaugeContextualView : BaseWindowContextualPpt, IComponentConnector
    {
        protected override string PuTitle { get { return Translations.GAUGE_CONTEXTUAL_VIEW; } }

        private readonly GaugeContextualViewModel _viewModel;

        public GaugeContextualView(Shape shape, IPuServiceProvider serviceProvider)
        {
            _viewModel = new GaugeContextualViewModel(serviceProvider);
            ViewModelPpt = _viewModel;
            Initialize(shape);
            _viewModel.Initialize(shape);

            InitializeComponent();
            DataContext = _viewModel;

            // Keeps any Close delegate the view model already holds; only a null one is replaced
            // with this window's Close.
            _viewModel.Close = _viewModel.Close ?? Close;
        }
    }
}
