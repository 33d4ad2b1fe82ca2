/*
 * Window for removing shape effects. It takes its icon from a custom UI control image, creates the
 * view model, and calls Initialize to set the range to every slide before binding it.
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
    /// Interaction logic for RemoveShapeEffectsView.xaml
    /// </summary>
    public partial class RemoveShapeEffectsView : BaseWindow
    {
        #region Properties - Non-Public - Fields

        private readonly RemoveShapeEffectsViewModel _viewModel;

        #endregion

        protected override string PuTitle => "Remove shape effects";

        public RemoveShapeEffectsView()
        {
            this.InitializeComponent();
            this.Icon = ResourcesManager.GetImageSource(CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnRemoveShapeEffects").GetImage());

            this._viewModel = new RemoveShapeEffectsViewModel();
            this._viewModel.Initialize();
            this.DataContext = this._viewModel;

            // The model's OK command invokes Close without a null check, so this assignment must
            // happen before OK can run.
            if (this._viewModel.Close == null)
                _viewModel.Close = this.Close;
        }
    }
}
