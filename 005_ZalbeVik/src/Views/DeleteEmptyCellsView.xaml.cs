using ZalbeVik.ViewModels;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace ZalbeVik.Views
{
    public partial class DeleteEmptyCellsView : BaseWindow
    {
        protected override string PuTitle => Translations.DELETE_EMPTY_CELLS_PROPER_CASE;

        private readonly DeleteEmptyCellsViewModel _viewModel;

        public DeleteEmptyCellsView()
        {
            InitializeComponent();
            _viewModel = new DeleteEmptyCellsViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;
            _viewModel.Close = Close;
        }

        /// <summary>
        /// Whether the range picked when the dialog was created holds merged cells.
        /// </summary>
        internal bool HasMergedCells()
        {
            return _viewModel.HasMergedCells;
        }

        /// <summary>
        /// Whether a range was picked when the dialog was created (none when the pick was cancelled).
        /// </summary>
        internal bool HasChooseRange()
        {
            return _viewModel.Range != null;
        }
    }
}
