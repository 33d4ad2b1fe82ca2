/*
 * Code-behind for the breadcrumb chooser window. It sets the window icon from the "btnAgenda"
 * control's image, builds its view model and binds it as DataContext. After the window closes,
 * callers read HasChosen and AgendaBreadcrumbType from the view model.
 */
using System.Windows;
using System.Windows.Controls;
using ZaltaVan.Model.CustomUI.Artifacts;
using SydaRel.Model.Agenda;
using SydaRel.ViewModels.Agenda;
using ZaltaVan.Model.Resources;

namespace SydaRel.Views.Agenda
{
    /// <summary>
    /// Interaction logic for ChooseBreadcrumbsView.xaml
    /// </summary>
    public partial class ChooseBreadcrumbsView
    {
        private readonly ChooseBreadcrumbsViewModel _viewModel;
        protected override string PuTitle => "Breadcrumbs";
        public ChooseBreadcrumbsView()
        {
            InitializeComponent();
            Icon = ResourcesManager.GetImageSource(
                CustomUiConstants.GetCustomUiControl<ZaltaVan.Model.CustomUI.Interfaces.Support.ISupportGetImage>(
                    "btnAgenda").GetImage());
            _viewModel = new ChooseBreadcrumbsViewModel();
            DataContext = _viewModel;
            // Gives the view model this window's Close method, so the view model can close the
            // window, unless a close action is already set.
            if (_viewModel.Close == null)
                _viewModel.Close = Close;
        }

        internal bool HasChosen => _viewModel.HasChosen;
        internal AgendaBreadcrumbType AgendaBreadcrumbType => _viewModel.AgendaBreadcrumbType;
    }
}
