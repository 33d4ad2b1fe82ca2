/*
 * Window showing PowerPoint keyboard shortcuts: it sets its icon from a custom UI control, creates
 * and initializes a ShortCutViewModel as data context, and gives the view model the window's Close
 * method.
 */
using System.Windows.Controls;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Common;
using SydaRel.ViewModels;

namespace SydaRel.Views
{
    /// <summary>
    /// ShortCutView
    /// </summary>
    public partial class ShortCutView : BaseWindow
    {
        protected override string PuTitle
        {
            get { return "Best Keyboard shortcuts for PowerPoint"; }
        }

        private readonly ShortCutViewModel _viewModel;

        public ShortCutView()
        {
            InitializeComponent();
            
            Icon = ResourcesManager.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPptShortcuts").GetImage());
            
            _viewModel = new ShortCutViewModel();
            _viewModel.Initialize();
            DataContext = _viewModel;
            // Only filled when Initialize left it null, so an existing delegate wins.
            if (_viewModel.Close == null)
            {
                _viewModel.Close = Close;
            }
        }
    }
}
