/*
 * Code-behind for a template window. The constructor binds the view model, lends it Close if
 * unset, and hooks Escape and closing handlers. Enter in the category boxes copies the text into
 * the view model before running its add or edit command. On closing, any presentation the view
 * model holds is closed and the resource singleton is notified that the temp folder was used.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Resources;
using SydaRel.ViewModels;
using PuCommon.Model.Logging;
using SydaRel.ViewModels.Templates;

namespace SydaRel.Views
{
    public partial class InsertTemplatesView : PptBaseWindow
    {
        private readonly InsertTemplatesViewModel _viewModel;
        private string _searchText;

        public InsertTemplatesView()
        {
            // The focus handlers both restore this hint text and compare against it to decide
            // whether to clear the box.
            _searchText = "Search";
            InitializeComponent();
            _viewModel = new InsertTemplatesViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;
            if (_viewModel.Close == null) _viewModel.Close = Close;
            // PreviewKeyDown tunnels from the window down, so Escape reaches HandleEscape before
            // child controls see it.
            PreviewKeyDown += HandleEscape;
            Closing += InsertTemplatesView_Closing;
            Icon = Resource.Instance.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportImage>("btnInsertTemplates").Image);
            TextboxSearch.Focus();
            LogHelper.Information("Templates view is initialized");
        }

        private void InsertTemplatesView_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _viewModel.MyTemplatesPresentation?.Close();
            Resource.Instance.AfterTempFolderUsed();
        }

        private void TextBoxCategoryText_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // CategoryText is set first, so the view model already holds the typed text when
                // the command runs.
                _viewModel.CategoryText = TxtBoxCategoryText.Text;
                _viewModel.AddCategoryCommand.Execute(null);
            }
        }

        private void PopUpEditCategory_OnOpened(object sender, EventArgs e)
        {
            // The edit box is refilled with the selected category's name each time the popup
            // opens, which needs CurrentCategory set by then.
            TxtBoxEditCategory.Text = _viewModel.CurrentCategory.Name;
            TxtBoxEditCategory.Focus();
        }

        private void TextBoxEditCategory_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && _viewModel.IsEditCategoryPopupOpen)
            {
                _viewModel.NewCategoryName = TxtBoxEditCategory.Text;
                _viewModel.EditCategoryCommand.Execute(null);
            }
        }

        public void HandleEscape(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape peels one layer at a time: the image popup first, then the edit-category
                // popup, and only then the window. Handled stops the key from travelling further.
                if (_viewModel.IsPopupOpen)
                {
                    // The flag is cleared on the current image view model, so the property change
                    // is raised here by hand for bindings on IsPopupOpen to refresh.
                    _viewModel.CurrentPuImageViewModel.IsPopupOpen = false;
                    _viewModel.RaisePropertyChangedMvvmLight("IsPopupOpen");
                    e.Handled = true;
                }
                else if (_viewModel.IsEditCategoryPopupOpen)
                {
                    _viewModel.IsEditCategoryPopupOpen = false;
                    e.Handled = true;
                }
                else Close();
            }
        }

        private void Textbox_search_GotFocus(object sender, RoutedEventArgs e)
        {
            if (TextboxSearch.Text == _searchText)
            {
                TextboxSearch.Text = string.Empty;
                TextboxSearch.FontStyle = FontStyles.Normal;
                TextboxSearch.Opacity = 1;
            }
        }

        private void Textbox_search_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(TextboxSearch.Text))
            {
                TextboxSearch.Text = _searchText;
                TextboxSearch.FontStyle = FontStyles.Italic;
                TextboxSearch.Opacity = 0.3;
            }
        }

        private void Textbox_search_KeyUp(object sender, KeyEventArgs e)
        {
            _viewModel.Search(TextboxSearch.Text);
        }
    }
}
