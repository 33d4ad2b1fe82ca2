/*
 * Transpose window. It creates its view model, initialises it with this window, binds it as
 * DataContext and hands it Close so the view model can shut the window.
 */
using ZalbeVik.ViewModels.Move;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace ZalbeVik.Views.Move
{
    public partial class TransposeView : BaseWindow
    {
        protected override string PuTitle => Translations.TRANSPOSE_PROPER_CASE;

        private readonly TransposeViewModel _viewModel;

        public TransposeView()
        {
            InitializeComponent();
            _viewModel = new TransposeViewModel();
            _viewModel.Initialize(this);
            DataContext = _viewModel;
            _viewModel.Close = Close;
        }
    }
}
