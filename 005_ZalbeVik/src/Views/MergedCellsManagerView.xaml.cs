/*
 * Merged cells window. It builds and initialises its view model, binds it and hands it Close;
 * HasMergedCells lets a caller check the view model's list of ranges.
 */
using ZalbeVik.ViewModels;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace ZalbeVik.Views
{
    public partial class MergedCellsManagerView : BaseWindow
    {
        protected override string PuTitle => Translations.MERGED_CELLS_PROPER_CASE;

        private readonly MergedCellsManagerViewModel _viewModel;

        public MergedCellsManagerView()
        {
            InitializeComponent();
            _viewModel = new MergedCellsManagerViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;
            _viewModel.Close = Close;
        }

        /// <summary>
        /// Whether the active sheet holds merged cells to manage.
        /// </summary>
        internal bool HasMergedCells()
        {
            // Counts MergedRanges as they stand after the constructor's Initialize call. An empty
            // list gives false.
            return _viewModel.MergedRanges.Count > 0;
        }
    }
}
