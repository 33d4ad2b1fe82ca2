/*
 * Code-behind for the one-font window. It loads its icon from a resource image, then builds and
 * initializes its view model before binding it. Callers read HasFontsUsed afterwards.
 */
using System.Windows;
using System.Windows.Controls;
using SydaRel.ViewModels.Clean;
using ZaltaVan.Model.Resources;

namespace SydaRel.Views.Clean
{
    /// <summary>
    /// Interaction logic for OneFontView.xaml
    /// </summary>
    public partial class OneFontView
    {
        private readonly OneFontViewModel _viewModel;
        protected override string PuTitle => "One Font";
        public OneFontView()
        {
            InitializeComponent();
            Icon = ResourcesManager.GetImageSource("One_Font.png");
            _viewModel = new OneFontViewModel();
            // Initialize runs before the DataContext assignment, so bindings first see the
            // initialized state.
            _viewModel.Initialize();
            DataContext = _viewModel;
            if (_viewModel.Close == null)
                _viewModel.Close = Close;
        }
        public bool HasFontsUsed => _viewModel.HasFontsUsed;

    }
}
