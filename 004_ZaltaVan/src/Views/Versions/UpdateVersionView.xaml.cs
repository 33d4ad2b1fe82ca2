/*
 * Builds the update-version window around a view model that receives the installation, version and
 * notification services, and lets that view model close the window.
 */
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.ViewModels.Versions;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace ZaltaVan.Views.Versions
{
    /// <summary>
    /// Interaction logic for UpdateVersionView.xaml
    /// </summary>
    public partial class UpdateVersionView : BaseWindow
    {
        private readonly UpdateVersionViewModel _viewModel;

        public UpdateVersionView(IInstallationService installationService, IVersionManager versionManager, INotificationManager notificationManager)
        {
            InitializeComponent();
            _viewModel = new UpdateVersionViewModel(installationService, versionManager, notificationManager);
            DataContext = _viewModel;

            // A Close delegate the view model already holds is kept; only a null one gets this
            // window's Close.
            if (_viewModel.Close == null) _viewModel.Close = Close;
        }

        protected override string PuTitle => Translations.UPDATE_VERSION;
    }
}
