/*
 * Window for the presentation cleaner. It sets its icon from a custom UI control image, builds and
 * initializes its view model, binds it as DataContext, and lets the model close the window.
 */
namespace SydaRel.Views.Clean
{
    using System.Windows;
    using ZaltaVan.Model.Resources;
    using ViewModels.Clean;
    using ZaltaVan.Model.CustomUI.Artifacts;
    using ZaltaVan.Model.CustomUI.Interfaces.Support;
    using Common;

    /// <summary>
    /// Interaction logic for PresentationCleanerView.xaml
    /// </summary>
    public partial class PresentationCleanerView : PptBaseWindow
    {
        #region Properties & Fields - Non-Public

        private PresentationCleanerViewModel _viewModel;

        #endregion

        protected override string PuTitle => "Clean Presentation";

        public PresentationCleanerView()
        {
            this.InitializeComponent();

            this.Icon = ResourcesManager.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnDefaultClean").GetImage());
            this._viewModel = new PresentationCleanerViewModel();
            // Initialize runs before DataContext is set, so bindings first see the initialized
            // state.
            this._viewModel.Initialize();
            this.DataContext = this._viewModel;

            // Assigned only when empty, so a Close the model already holds is kept.
            if (this._viewModel.Close == null)
                this._viewModel.Close = this.Close;
        }
    }
}
