/*
 * Opens the feature search window over a new, initialized WordFindViewModel and runs its search on
 * every key released in the search box.
 */
using System.Windows.Input;
using CalreNix.ViewModels;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace CalreNix.Views
{
    /// <summary>
    /// Searches the add-in's features by name.
    /// </summary>
    public partial class WordFindView : BaseWindow
    {
        private readonly WordFindViewModel _viewModel;

        protected override string PuTitle => Translations.FIND_FEATURES_PROPER_CASE;

        public WordFindView()
        {
            InitializeComponent();

            _viewModel = new WordFindViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;

            // Close is attached only when the view model has no close action yet, so an action set
            // elsewhere is kept.
            if (_viewModel.Close == null) _viewModel.Close += Close;
        }

        private void TextBox_search_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release, including keys such as arrows that leave the text
            // unchanged.
            _viewModel.Find();
        }
    }
}
