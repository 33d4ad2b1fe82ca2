/*
 * Code-behind for a find window. It takes its icon from the btnFind custom UI control, then builds
 * and initializes an ExcelFindViewModel and binds it as the data context. The search reruns on the
 * search button and on every key release in the search box.
 */
using System.Windows;
using System.Windows.Input;
using ZaltaVan.Views.Common;
using ZalbeVik.ViewModels;
using ZaltaVan.Views.Controls;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using PuCommon.Model.Helpers;
using ZaltaVan.Properties;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;

namespace ZalbeVik.Views
{
    /// <summary>
    /// Interaction logic for ExcelFindView.xaml
    /// </summary>
    public partial class ExcelFindView : BaseWindow
    {
        private readonly ExcelFindViewModel _viewModel;

        protected override string PuTitle => Translations.FIND_FEATURES_PROPER_CASE;

        public ExcelFindView()
        {
            InitializeComponent();

            Icon = ResourcesManager.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnFind").GetImage());
            
            _viewModel = new ExcelFindViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;

            // Wires the view model's Close to the window only when no handler is attached yet, so
            // the view model can close this window.
            if (_viewModel.Close == null) _viewModel.Close += Close;
        }

        private void OnSearch(object sender, RoutedEventArgs e)
        {
			 _viewModel.Find();
        }

        /// <summary>
        /// Searching on each key release makes results follow typing without pressing the button.
        /// </summary>
        private void TextBox_search_KeyUp(object sender, KeyEventArgs e)
        {
			 _viewModel.Find();
        }
    }
}
