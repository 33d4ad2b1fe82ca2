/*
 * Code-behind for the Insert Maps window: it creates and initializes an InsertMapsViewModel, sets
 * it as DataContext and gives it this window's Close when it has no close delegate of its own. The
 * search box swaps between an italic, faded Search placeholder and normal text on focus changes
 * and passes its text to the view model on every key release. Unlike the icons window, there is no
 * Enter shortcut and the search gets no category list.
 */
using System.Windows;
using System.Windows.Input;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using SydaRel.Model;
using SydaRel.ViewModels.Content;
using Control = System.Windows.Controls.Control;
using ZaltaVan.ViewModels.Library.Maps;

namespace SydaRel.Views.Content
{
    public partial class InsertMapsView : BaseWindow, ZaltaVan.Views.Interfaces.ISearchableView
    {
        #region Private fields

        private readonly InsertMapsViewModel _viewModel;

        #endregion

        protected override string PuTitle
        {
            get
            {
                return "Insert Maps";
            }
        }

        public InsertMapsView()
        {
            InitializeComponent();

            Icon = ResourcesManager.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnInsertMap").GetImage());
            _viewModel = new InsertMapsViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;

            if (_viewModel.Close == null)
                _viewModel.Close = Close;

            TextboxSearch.Focus();
        }

        /// <summary>
        /// method to clear up textbox when user clicks it.
        /// </summary>
        public void Textbox_search_GotFocus(object sender, RoutedEventArgs e)
        {
            // Only the exact placeholder is cleared, so text the user typed survives refocusing;
            // text that is literally Search is treated as the placeholder.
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
            // Only the text is passed, with no list to search within.
            _viewModel.Search(TextboxSearch.Text);
        }
    }
}
