/*
 * Code-behind for the Insert Icons window: it builds and initializes an InsertIconsViewModel,
 * binds it as DataContext, and lets Enter trigger the view model's OK command when focus is
 * outside the search box. The search box shows an italic, faded Search placeholder when empty and
 * reruns the view model's search over the current category's icons on each key release.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using SydaRel.ViewModels.Icons;
using Control = System.Windows.Controls.Control;

namespace SydaRel.Views.Content
{
    public partial class InsertIconsView : BaseWindow, ZaltaVan.Views.Interfaces.ISearchableView
    {
        #region Private fields

        private readonly InsertIconsViewModel _viewModel;

        #endregion

        protected override string PuTitle
        {
            get
            {
                return "Insert Icons";
            }
        }

        public InsertIconsView()
        {
            // InitializeComponent must run first so TextboxSearch exists for the Focus call below;
            // the window icon comes from the btnInsertIcons custom UI control's image.
            InitializeComponent();

            Icon = ResourcesManager.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnInsertIcons").GetImage());
            _viewModel = new InsertIconsViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;
            KeyDown += TryInsertIcon;
            // A Close delegate the view model already has is kept; otherwise the view model closes
            // this window.
            if (_viewModel.Close == null)
                _viewModel.Close = Close;

            TextboxSearch.Focus();
        }

        private void TryInsertIcon(object sender, KeyEventArgs e)
        {
            // Enter typed in the search box is left to searching, so it does not insert.
            if (e.Key == Key.Return && !TextboxSearch.IsFocused)
            {
                _viewModel.OkCommand.Execute(null);
            }
        }

        /// <summary>
        /// method to clear up textbox when user clicks it.
        /// </summary>
        public void Textbox_search_GotFocus(object sender, RoutedEventArgs e)
        {
            if (TextboxSearch.Text == "Search")
            {
                TextboxSearch.Text = string.Empty;
                TextboxSearch.FontStyle = FontStyles.Normal;
                TextboxSearch.Opacity = 1;
            }
        }

        /// <summary>
        /// method to refill textbox text when empty.
        /// </summary>
        public void Textbox_search_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(TextboxSearch.Text))
            {
                TextboxSearch.Text = "Search";
                TextboxSearch.FontStyle = FontStyles.Italic;
                TextboxSearch.Opacity = 0.3;
            }
        }

        /// <summary>
        /// Method to search in list.
        /// </summary>
        public void Textbox_search_KeyUp(object sender, KeyEventArgs e)
        {
            // Searches only within the icons GetIconsInCategory returns, fetched again on each key
            // release.
            _viewModel.Search(TextboxSearch.Text, _viewModel.GetIconsInCategory());
        }
    }
}
