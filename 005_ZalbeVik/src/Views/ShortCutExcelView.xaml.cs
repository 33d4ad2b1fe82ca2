/*
 * Keyboard shortcuts window. It builds its view model, fills the shortcut groups through
 * Initialize, binds it and hands it Close so the view model can shut the window.
 */
using ZalbeVik.ViewModels;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace ZalbeVik.Views
{
    public partial class ShortCutExcelView : BaseWindow
    {
        protected override string PuTitle => Translations.KEYBOARD_SHORTCUTS_PROPER_CASE;

        private readonly ShortCutExcelViewModel _viewModel;

        public ShortCutExcelView()
        {
            InitializeComponent();
            _viewModel = new ShortCutExcelViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;
            _viewModel.Close = Close;
        }
    }
}
