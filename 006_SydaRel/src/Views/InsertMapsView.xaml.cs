/*
 * Code-behind for a map-picking window. The constructor creates, initializes and binds its view
 * model, lends it this window's Close when it has none, and focuses the search box. While the box
 * is empty and unfocused it shows an italic, faded "Search" hint, and every key release passes the
 * current text to the view model's Search.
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
using ZaltaVan.ViewModels.Library.Maps;

namespace SydaRel.Views
{
    public partial class InsertMapsView : BaseWindow, ISearchableView
    {

        private readonly InsertMapsViewModel _viewModel;

        public InsertMapsView()
        {
            InitializeComponent();
            Icon = Resource.Instance.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportImage>("btnInsertMap").Image);
            _viewModel = new InsertMapsViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;
            // The delegate is assigned only when unset, so a Close delegate the view model already
            // holds is kept.
            if (_viewModel.Close == null) _viewModel.Close = Close;
            TextboxSearch.Focus();
            LogHelper.Information("Maps view is initialized");
        }

        public void Textbox_search_GotFocus(object sender, RoutedEventArgs e)
        {
            if (TextboxSearch.Text == "Search")
            {
                TextboxSearch.Text = string.Empty;
                TextboxSearch.FontStyle = FontStyles.Normal;
                TextboxSearch.Opacity = 1;
            }
        }

        public void Textbox_search_LostFocus(object sender, RoutedEventArgs e)
        {
            // Null or empty text brings the hint back, and any typed text stays visible after
            // focus leaves.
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
