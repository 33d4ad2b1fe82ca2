/*
 * Code-behind for the Insert Templates window, plus a template selector for its items. The
 * constructor wires an InsertTemplatesViewModel as DataContext, Escape handling and a Closing
 * handler; Escape closes the image popup first, then the edit-category popup, and closes the
 * window only when neither is open. Category text boxes push their text into the view model and
 * run its add or edit command on Enter. On closing, the view model's my-templates presentation is
 * closed and the resource manager is told the temp folder use is over.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Resources;
using SydaRel.Model;
using SydaRel.ViewModels;
using SydaRel.ViewModels.Templates;
using PuCommon.Model.Logging;

namespace SydaRel.Views.Content
{
    public partial class InsertTemplatesView : PptBaseWindow, ZaltaVan.Views.Interfaces.ISupportProgressManagerForm
    {
        #region Private fields

        private readonly InsertTemplatesViewModel _viewModel;

        #endregion

        protected override string PuTitle
        {
            get
            {
                return "Insert Templates";
            }
        }

        #region Constructor

        public InsertTemplatesView()
        {
            // The placeholder is stored before anything else, so the focus handlers compare
            // against it even if the setup below fails.
            _searchText = "Search";

            try
            {
                InitializeComponent();
                _viewModel = new InsertTemplatesViewModel();
                _viewModel.Initialize();
                DataContext = _viewModel;

                if (_viewModel.Close == null)
                    _viewModel.Close = Close;

                PreviewKeyDown += HandleEscape;
                Closing += InsertTemplatesView_Closing;

                // Setting the Icon
                Icon = ResourcesManager.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnInsertTemplates").GetImage());
                TextboxSearch.Focus();
            }
            catch (Exception ex)
            {
                // Any setup failure is logged instead of thrown, hiding the progress manager
                // first; the window may then exist without a view model or handlers.
                ProgressManager.Hide();
                LogHelper.Error(ex);
            }
        }
        #endregion

        #region Private fields

        private string _searchText;

        #endregion

        #region Events

        private void InsertTemplatesView_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // The field is checked before the property is closed; an exception skips the
                // remaining steps and is logged, without cancelling the close.
                if (_viewModel.MyTemplates._myTemplatesPresentation != null)
                {
                    _viewModel.MyTemplates.MyTemplatesPresentation?.Close();
                }
                ((ResourcesManager)Resource.Instance).AfterTempFolderUsed();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void TextBoxCategoryText_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // The text is copied into CategoryText before the add command runs, since the
                // command is executed with no parameter.
                _viewModel.CategoryText = TxtBoxCategoryText.Text;
                _viewModel.AddCategoryCommand.Execute(null);
            }
        }

        private void PopUpEditCategory_OnOpened(object sender, EventArgs e)
        {
            // Fills the edit box with the current category's name and focuses it each time the
            // popup opens.
            TxtBoxEditCategory.Text = _viewModel.CurrentCategory.Name;
            TxtBoxEditCategory.Focus();
        }

        private void TextBoxEditCategory_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter only renames while the edit popup is open.
            if (e.Key == Key.Return && _viewModel.IsEditCategoryPopupOpen)
            {
                _viewModel.NewCategoryName = TxtBoxEditCategory.Text;
                _viewModel.EditCategoryCommand.Execute(null);
            }
        }

        #endregion

        #region Public methods
        /// <summary>
        ///     Allow to close the view
        /// </summary>
        public void HandleEscape(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // The image popup is closed through the current image view model, then IsPopupOpen
                // is raised on the window's view model so bindings reread it; Handled stops
                // further routing, so one Escape closes one layer at a time.
                if (_viewModel.IsPopupOpen)
                {
                    _viewModel.CurrentPuImageViewModel.IsPopupOpen = false;
                    _viewModel.RaisePropertyChangedMvvmLight("IsPopupOpen");
                    e.Handled = true;
                }
                else if (_viewModel.IsEditCategoryPopupOpen)
                {
                    _viewModel.IsEditCategoryPopupOpen = false;
                    e.Handled = true;
                }
                else
                {
                    Close();
                }
            }
            }

        /// <summary>
        /// method to clear up textbox when user clicks it.
        /// </summary>
        private void Textbox_search_GotFocus(object sender, RoutedEventArgs e)
        {
            if (TextboxSearch.Text == _searchText)
            {
                TextboxSearch.Text = string.Empty;
                TextboxSearch.FontStyle = FontStyles.Normal;
                TextboxSearch.Opacity = 1;
            }
        }

        /// <summary>
        /// method to refill textbox text when empty.
        /// </summary>
        private void Textbox_search_LostFocus(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(TextboxSearch.Text))
            {
                TextboxSearch.Text = _searchText;
                TextboxSearch.FontStyle = FontStyles.Italic;
                TextboxSearch.Opacity = 0.3;
            }
        }

        /// <summary>
        /// Method to search in list.
        /// </summary>
        private void Textbox_search_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key release searches with the full current text.
            _viewModel.Search(TextboxSearch.Text);
        }
        #endregion
    }

    internal class InsertTemplatesTemplateSelector : System.Windows.Controls.DataTemplateSelector
    {
        public DataTemplate TemplatesTemplate { get; set; }
        public DataTemplate AffiliateTemplate { get; set; }

        /// <summary>
        /// PuImageViewModel is tested first; any item matching neither type gets null.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is PuImageViewModel) return TemplatesTemplate;
            return item is PuAffiliateImageViewModel ? AffiliateTemplate : null;
        }
    }
}
