/*
 * Code-behind for a picture-inserting window that takes its icon from the btnInsertPictures
 * control's image and creates, initializes and binds its view model. It lends the view model this
 * window's Close when it has none, then logs that it is ready.
 */
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using SydaRel.ViewModels;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Library.Pictures;

namespace SydaRel.Views
{
	public partial class InsertPicturesView : BaseWindow
	{

		private readonly InsertPicturesViewModel _viewModel;


		public InsertPicturesView()
		{
			InitializeComponent();
			Icon = Resource.Instance.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportImage>("btnInsertPictures").Image);
			_viewModel = new InsertPicturesViewModel();
			_viewModel.Initialize();
			DataContext = _viewModel;
			if (_viewModel.Close == null) _viewModel.Close = Close;
            LogHelper.Information("Pictures view is initialized");
		}
	}
}
