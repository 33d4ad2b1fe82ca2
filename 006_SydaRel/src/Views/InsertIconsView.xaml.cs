/*
 * Code-behind for an icon-picking window. The constructor creates and initializes its view model
 * and binds it as DataContext. It hands the view model this window's Close when the view model has
 * none, so the view model can dismiss the window. The search box forwards its text to the view
 * model's Search on every key release.
 */
using System.Windows;
using System.Windows.Input;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using ZaltaVan.Views.Interfaces;
using SydaRel.ViewModels;
using PuCommon.Model.Logging;
using SydaRel.ViewModels.Icons;

namespace SydaRel.Views
{
    public partial class InsertIconsView : BaseWindow, ISearchableView
    {

        private readonly InsertIconsViewModel _viewModel;

        public InsertIconsView()
        {
            InitializeComponent();
            Icon = Resource.Instance.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportImage>("btnInsertIcons").Image);
            _viewModel = new InsertIconsViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;
            // This is subscribed on the window itself, so Return runs OkCommand with a null
            // parameter wherever focus is, including while typing in the search box.
            KeyDown += TryInsertIcon;
            if (_viewModel.Close == null) _viewModel.Close = Close;
            TextboxSearch.Focus();
            LogHelper.Information("Icons view is initialized");
        }

        private void TryInsertIcon(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return) _viewModel.OkCommand.Execute(null);
        }

        public void Textbox_search_GotFocus(object sender, RoutedEventArgs e)
        {
            // The box is cleared and restored to normal style only when its text exactly equals
            // the hint, so any real text is left as it is on focus.
            if (TextboxSearch.Text == "Search")
            {
                TextboxSearch.Text = string.Empty;
                TextboxSearch.FontStyle = FontStyles.Normal;
                TextboxSearch.Opacity = 1;
            }
        }

        public void Textbox_search_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(TextboxSearch.Text))
            {
                TextboxSearch.Text = "Search";
                TextboxSearch.FontStyle = FontStyles.Italic;
                TextboxSearch.Opacity = 0.3;
            }
        }

        public void Textbox_search_KeyUp(object sender, KeyEventArgs e)
        {
            _viewModel.Search(TextboxSearch.Text);
        }
    }
}
