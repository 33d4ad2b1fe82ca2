/*
 * Concatenate window. It creates its view model, initialises it with this window, binds it as
 * DataContext and hands it Close so the view model can shut the window.
 */
using ZalbeVik.ViewModels;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace ZalbeVik.Views
{
    public partial class ConcatenateView : BaseWindow
    {
        protected override string PuTitle => Translations.CONCATENATE_PROPER_CASE;

        private readonly ConcatenateViewModel _viewModel;

        public ConcatenateView()
        {
            InitializeComponent();
            _viewModel = new ConcatenateViewModel();
            _viewModel.Initialize(this);
            DataContext = _viewModel;
            _viewModel.Close = Close;
        }
    }
}
