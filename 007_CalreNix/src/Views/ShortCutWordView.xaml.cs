/*
 * Opens the Word shortcuts dialog with its icon and a freshly initialized ShortCutWordViewModel as
 * data context, and lets that view model close the window.
 */
using CalreNix.ViewModels;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace CalreNix.Views
{
    /// <summary>
    /// The best Word keyboard shortcuts, grouped, in a dialog.
    /// </summary>
    public partial class ShortCutWordView : BaseWindow
    {
        protected override string PuTitle => Translations.BEST_KEYBOARD_SHORTCUTS_FOR_WORD;

        private readonly ShortCutWordViewModel _viewModel;

        public ShortCutWordView()
        {
            InitializeComponent();
            Icon = ResourcesManager.GetImageSource("help_keyboard_shortcuts_100x89.png");

            _viewModel = new ShortCutWordViewModel();
            _viewModel.Initialize();

            DataContext = _viewModel;
            // A close action already set on the view model is kept; only when there is none does
            // the window's own Close get attached.
            _viewModel.Close = _viewModel.Close ?? new System.Action(Close);
        }
    }
}
