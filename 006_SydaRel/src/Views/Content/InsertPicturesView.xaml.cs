/*
 * Code-behind for the Insert Pictures window: it creates and initializes an
 * InsertPicturesViewModel, binds it as DataContext and hands it this window's Close when it lacks
 * one. The search box toggles an italic, faded Search placeholder on focus changes, and each key
 * release searches within the pictures GetPicturesInCategory returns. The search box is not
 * focused at startup and there is no Enter shortcut.
 */
using System.Windows;
using System.Windows.Input;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using SydaRel.Model;
using SydaRel.ViewModels.Content;
using ZaltaVan.ViewModels.Library.Pictures;

namespace SydaRel.Views.Content
{
    public partial class InsertPicturesView : BaseWindow
    {
        #region Private fields

        private readonly InsertPicturesViewModel _viewModel;

        #endregion

        protected override string PuTitle
        {
            get
            {
                return "Insert Pictures";
            }
        }

        public InsertPicturesView()
        {
            InitializeComponent();

            Icon = ResourcesManager.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnInsertPictures").GetImage());
            _viewModel = new InsertPicturesViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;

            // An existing Close delegate on the view model is left in place.
            if (_viewModel.Close == null)
                _viewModel.Close = Close;
        }

        /// <summary>
        /// method to clear up textbox when user clicks it.
        /// </summary>
        public void Textbox_search_GotFocus(object sender, RoutedEventArgs e)
        {
            // Comparison is with the literal Search, so typed text that equals it is cleared like
            // the placeholder.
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
            // The list to search is fetched fresh from the view model on each key release.
            _viewModel.Search(TextboxSearch.Text, _viewModel.GetPicturesInCategory());
        }
    }
}
