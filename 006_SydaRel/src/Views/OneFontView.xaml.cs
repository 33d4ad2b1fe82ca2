/*
 * Code-behind for a font window that creates, initializes and binds its view model and lends it
 * this window's Close when it has none. It exposes the view model's HasFontsUsed flag so code
 * holding the window can read it.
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
    public partial class OneFontView : BaseWindow
    {
        private readonly OneFontViewModel _viewModel;

        public OneFontView()
        {
            InitializeComponent();
            Icon = Resource.Instance.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportImage>("btnOneFont").Image);
            _viewModel = new OneFontViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;
            if (_viewModel.Close == null) _viewModel.Close = Close;
            LogHelper.Information("One font view is initialized");
        }

        /// <summary>
        /// This reads through to the view model on every access, so it reflects the current value
        /// rather than a copy taken at construction.
        /// </summary>
        public bool HasFontsUsed => _viewModel.HasFontsUsed;
    }
}
