/*
 * Code-behind for the Insert Special Charts window: it sets the icon from the
 * btnInsertSpecialCharts control, creates, initializes and binds an InsertSpecialChartsViewModel,
 * and lets the view model close the window unless it already has a Close delegate.
 */
using System.Windows;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using SydaRel.ViewModels.Content;

namespace SydaRel.Views.Content
{
    public partial class InsertSpecialChartsView : BaseWindow
    {
        private readonly InsertSpecialChartsViewModel _viewModel;

        protected override string PuTitle
        {
            get
            {
                return "Insert Special Charts";
            }
        }

        public InsertSpecialChartsView()
        {
            InitializeComponent();

            Icon = ResourcesManager.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnInsertSpecialCharts").GetImage());
            _viewModel = new InsertSpecialChartsViewModel();
            // Initialize runs before DataContext is set, so bindings first see the initialized
            // view model.
            _viewModel.Initialize();
            DataContext = _viewModel;

            if (_viewModel.Close == null)
                _viewModel.Close = Close;
        }
    }
}
