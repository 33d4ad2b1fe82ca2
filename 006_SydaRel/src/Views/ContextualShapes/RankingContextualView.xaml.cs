/*
 * Hosts the ranking shape's contextual PowerPoint window under a translated title. The view model
 * is registered as ViewModelPpt before the base window's Initialize runs, and is itself
 * initialized with the same shape before the XAML is loaded.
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
    public partial class RankingContextualView : BaseWindowContextualPpt, IComponentConnector
    {
        protected override string PuTitle { get { return Translations.RANKING_CONTEXTUAL_VIEW; } }

        private readonly RankingContextualViewModel _viewModel;

        public RankingContextualView(Shape shape, IPuServiceProvider serviceProvider)
        {
            _viewModel = new RankingContextualViewModel(serviceProvider);
            ViewModelPpt = _viewModel;
            Initialize(shape);
            _viewModel.Initialize(shape);

            InitializeComponent();
            DataContext = _viewModel;

            // A Close delegate already set on the view model is kept; otherwise this window's
            // Close is used.
            _viewModel.Close = _viewModel.Close ?? Close;
        }
    }
}
