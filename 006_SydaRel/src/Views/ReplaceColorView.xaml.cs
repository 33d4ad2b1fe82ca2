/*
 * Builds a window bound to a newly created and initialized view model, takes its icon from a named
 * custom UI control, and reports whether that view model holds any used colors.
 */
using ZaltaVan.Model.Resources;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Views.Common;
using System.Windows;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using SydaRel.ViewModels;
using PuCommon.Model.Logging;

namespace SydaRel.Views
{
    /// <summary>
    /// Interaction logic for ReplaceColorView.xaml
    /// </summary>
    public partial class ReplaceColorView : BaseWindow
    {
        private readonly ReplaceColorViewModel _viewModel;

        public ReplaceColorView()
        {
            InitializeComponent();
            Icon = Resource.Instance.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportImage>("btnReplaceColor").Image);

            _viewModel = new ReplaceColorViewModel();
            _viewModel.Initialize();
            // Initialize runs before DataContext is set, so bindings first see the initialized
            // state.
            DataContext = _viewModel;

            // The window's Close is assigned only when the view model has none, so a close action
            // set elsewhere is kept.
            if (_viewModel.Close == null)
                _viewModel.Close = Close;

            LogHelper.Information(@"Replace color view is initialized");
        }

        public bool HasColors
        {
            // An empty collection gives false.
            get { return _viewModel.UsedColors.Count > 0; }
        }
    }
}
