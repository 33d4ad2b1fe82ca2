/*
 * Window for sticky notes: it creates and initializes a StickyNotesViewModel, gives keyboard focus
 * to the StickyNotesText element and binds the view model as data context. The view model is
 * handed the window's Close method when it has no Close delegate of its own.
 */
using ZaltaVan.Views.Common;
namespace SydaRel.Views.Content
{
    using System.Windows;
    using ZaltaVan.Model.CustomUI.Artifacts;
    using ZaltaVan.Model.CustomUI.Interfaces.Support;
    using ZaltaVan.Model.Resources;
    using ZaltaVan.Views.Common;
    using ViewModels.Content;

    /// <summary>
    /// StickyNotesView
    /// </summary>
    #region Partial Class

    public partial class StickyNotesView : BaseWindow
    {
        protected override string PuTitle
        {
            get { return "Sticky notes"; }
        }

        private readonly StickyNotesViewModel _viewModel;

        /// <summary>
        /// Constructor for StickyNotesView
        /// </summary>
        public StickyNotesView()
        {
            InitializeComponent();

            // The icon is the image of the custom UI control looked up under this key.
            Icon = ResourcesManager.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnStickyNotes").GetImage());
            
            _viewModel = new StickyNotesViewModel();
            _viewModel.Initialize();
            ((UIElement)StickyNotesText).Focus();
            DataContext = _viewModel;
            // A Close delegate set during Initialize is left in place.
            if (_viewModel.Close == null)
            {
                _viewModel.Close = Close;
            }
        }
    }

    #endregion
}
