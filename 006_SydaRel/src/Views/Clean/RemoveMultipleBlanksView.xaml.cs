/*
 * Window for removing multiple blanks. It takes its icon from a custom UI control image and
 * creates the view model. It runs Initialize to set the start slide, binds the model, and hands it
 * Close so the OK command can shut the window.
 */
using ZaltaVan.Views.Common;
namespace SydaRel.Views.Clean
{
    using System.Windows;
    using ZaltaVan.Model.Resources;
    using ViewModels.Clean;
    using ZaltaVan.Model.CustomUI.Artifacts;
    using ZaltaVan.Model.CustomUI.Interfaces.Support;
    using ZaltaVan.Views.Common;

    /// <summary>
    /// Interaction logic for RemoveMultipleBlanksView.xaml
    /// </summary>
    public partial class RemoveMultipleBlanksView : BaseWindow
    {
        #region Properties - Non-Public - Fields

        private readonly RemoveMultipleBlanksViewModel _viewModel;

        #endregion

        protected override string PuTitle => "Remove multiple blanks";

        public RemoveMultipleBlanksView()
        {
            this.InitializeComponent();
            this.Icon = ResourcesManager.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnRemoveMultipleBlanks").GetImage());

            this._viewModel = new RemoveMultipleBlanksViewModel();
            this._viewModel.Initialize();
            this.DataContext = this._viewModel;

            // A Close already set on the model is left as it is.
            if (this._viewModel.Close == null)
                _viewModel.Close = this.Close;
        }
    }
}
