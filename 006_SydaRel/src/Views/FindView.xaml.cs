/*
 * Builds the Find Features window by setting its icon from the custom UI find button, creating and
 * initializing a Ppt find view model as the data context, and focusing the search box.
 */
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using SydaRel.ViewModels;
using ZaltaVan.ViewModels;

namespace SydaRel.Views
{
    public partial class FindView : BaseWindow
    {
		private readonly FindViewModel _viewModel;
	    protected override string PuTitle => "Find Features";

		public FindView()
        {
            InitializeComponent();

			Icon = ResourcesManager.GetImageSource(CustomUiConstants.GetCustomUiControl<ZaltaVan.Model.CustomUI.Interfaces.Support.ISupportGetImage>("btnFind").GetImage());


			_viewModel = new PptFindViewModel();
			_viewModel.Initialize();
			DataContext = _viewModel;

			// Keeps any close action the view model already has, and otherwise closes this window.
			if (_viewModel.Close == null)
				_viewModel.Close = Close;

			TextboxSearch.Focus();
		}
    }
}
