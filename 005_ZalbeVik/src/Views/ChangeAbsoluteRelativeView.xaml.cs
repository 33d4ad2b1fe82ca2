/*
 * Window for converting formula references. It builds its view model, lets it capture the current
 * selection, binds it and hands it Close so that the OK command can shut the window.
 */
using ZalbeVik.ViewModels;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace ZalbeVik.Views
{
    public partial class ChangeAbsoluteRelativeView : BaseWindow
    {
        protected override string PuTitle => Translations.CONVERT_FORMULAS_ABSOLUTE_OR_RELATIVE_PROPER_CASE;

        private readonly ChangeAbsoluteRelativeViewModel _viewModel;

        public ChangeAbsoluteRelativeView()
        {
            InitializeComponent();
            _viewModel = new ChangeAbsoluteRelativeViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;
            _viewModel.Close = Close;
        }
    }
}
