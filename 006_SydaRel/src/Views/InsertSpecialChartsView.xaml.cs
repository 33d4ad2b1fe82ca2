/*
 * Code-behind for a special-chart window that uses the btnInsertSpecialCharts control's image as
 * its icon and creates, initializes and binds its view model. Unless the view model already has a
 * Close delegate, it receives this window's Close, and readiness is logged.
 */
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using SydaRel.ViewModels;
using PuCommon.Model.Logging;


namespace SydaRel.Views
{
	public partial class InsertSpecialChartsView : BaseWindow
	{

		private readonly InsertSpecialChartsViewModel _viewModel;


		public InsertSpecialChartsView()
		{
			InitializeComponent();
			Icon = Resource.Instance.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportImage>("btnInsertSpecialCharts").Image);
			_viewModel = new InsertSpecialChartsViewModel();
			_viewModel.Initialize();
			DataContext = _viewModel;
			if (_viewModel.Close == null) _viewModel.Close = Close;
            LogHelper.Information("Special chart view is initialized");
        }
	}
}
