/*
 * Opens the organize window, taking its icon from the custom UI control registered as btnOrganize
 * and binding to a new OrganizeViewModel, which, unlike the contextual views, is initialized
 * without a shape.
 */
using PuTranslations.Properties;
using System.Windows.Interop;
using System.Windows.Markup;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using SydaRel.Model.Interfaces.Services;
using SydaRel.ViewModels;
using ZaltaVan.Model.Resources;
using PuCommon.Properties;
using ZaltaVan.Views.Common;
using Application=System.Windows.Application;
using UserControl=System.Windows.Controls.UserControl;

namespace SydaRel.Views
{
    public partial class OrganizeView : BaseWindow, IComponentConnector
    {
        protected override string PuTitle { get { return Translations.ORGANIZE; } }

        private readonly OrganizeViewModel _viewModel;
        public OrganizeView()
        {
            InitializeComponent();

            // Assigned after InitializeComponent, so this icon replaces any icon set in the XAML.
            Icon = ResourcesManager.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnOrganize").GetImage());

            _viewModel = new OrganizeViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;

            // Kept if the view model already set a Close; otherwise this window's Close is used.
            _viewModel.Close = _viewModel.Close ?? Close;
        }
    }
}
