/*
 * Hosts the window that manages Excel chart links for a PowerPoint shape. It keeps the order of
 * the sibling contextual windows: create the view model, register it as ViewModelPpt, initialize
 * the base window and then the view model with the shape, load the XAML, bind.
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
    public partial class ManagePowerPointExcelLinkView : BaseWindowContextualPpt, IComponentConnector
    {
        protected override string PuTitle { get { return Translations.MANAGE_EXCEL_CHART_LINKS_PROPER; } }

        private readonly ManagePowerPointExcelLinkViewModel _viewModel;

        public ManagePowerPointExcelLinkView(Shape shape, IPuServiceProvider serviceProviderPpt)
        {
            _viewModel = new ManagePowerPointExcelLinkViewModel(serviceProviderPpt);
            ViewModelPpt = _viewModel;
            Initialize(shape);
            _viewModel.Initialize(shape);

            InitializeComponent();
            DataContext = _viewModel;

            // The view model can close the window through this delegate unless it already set its
            // own.
            _viewModel.Close = _viewModel.Close ?? Close;
        }
    }
}
