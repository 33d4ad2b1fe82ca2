/*
 * Hosts the window for linking an Excel chart to a PowerPoint shape. The view model is built from
 * the service provider and set as ViewModelPpt before the base window and the view model are each
 * initialized with the shape; the XAML is then loaded and bound.
 */
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;
using System.Windows.Interop;
using System.Windows.Markup;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Interfaces.Services;
using SydaRel.ViewModels.ContextualShapes.Links;
using PuCommon.Properties;
using ZaltaVan.Views.Common;
using Application=System.Windows.Application;
using UserControl=System.Windows.Controls.UserControl;

namespace SydaRel.Views.ContextualShapes.Links
{
    public partial class LinkPowerPointExcelView : BaseWindowContextualPpt, IComponentConnector
    {
        protected override string PuTitle { get { return Translations.LINK_EXCEL_CHART_PROPER; } }

        private readonly LinkPowerPointExcelViewModel _viewModel;

        public LinkPowerPointExcelView(Shape shape, IPuServiceProvider serviceProvider)
        {
            _viewModel = new LinkPowerPointExcelViewModel(serviceProvider);
            ViewModelPpt = _viewModel;
            Initialize(shape);
            _viewModel.Initialize(shape);

            InitializeComponent();
            DataContext = _viewModel;

            // Falls back to this window's Close only when the view model has no delegate set.
            _viewModel.Close = _viewModel.Close ?? Close;
        }
    }
}
