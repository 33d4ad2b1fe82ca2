/*
 * Code-behind for the divider chooser window. It takes its icon from the "btnAgenda" control,
 * binds a new view model, and lets that view model close the window. After the window closes,
 * callers read HasChosen.
 */
using System.Windows;
using System.Windows.Controls;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.Resources;
using SydaRel.ViewModels.Agenda;

namespace SydaRel.Views.Agenda
{
    /// <summary>
    /// Interaction logic for ChooseDividersView.xaml
    /// </summary>
    public partial class ChooseDividersView
    {
        private readonly ChooseDividersViewModel _viewModel;
        protected override string PuTitle => "Dividers";
        public ChooseDividersView()
        {
            InitializeComponent();
            Icon = ResourcesManager.GetImageSource(
                CustomUiConstants.GetCustomUiControl<ZaltaVan.Model.CustomUI.Interfaces.Support.ISupportGetImage>(
                    "btnAgenda").GetImage());
            _viewModel = new ChooseDividersViewModel();
            DataContext = _viewModel;
            // Kept only when the view model has no close action of its own.
            if (_viewModel.Close == null)
                _viewModel.Close = Close;
        }

        internal bool HasChosen => _viewModel.HasChosen;
    }
}
