using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.ViewModels.UserSettings;
using ZaltaVan.Views.Common;
using PuTranslations.Properties;

namespace ZaltaVan.Views.UserSettings
{
    /// <summary>
    /// Interaction logic for UserSettingsView.xaml
    /// </summary>
    public partial class UserSettingsView : BaseWindow
    {
        /// <summary>
        /// Takes the services its caller hands over; the settings shown come from the two settings
        /// managers.
        /// </summary>
        public UserSettingsView(IUserSettingsManager userSettingsManager,
                                IUserSettingsManagerPu userSettingsManagerPu,
                                IOfficeColorProvider officeColorProvider,
                                IExtensionManagerService extensionManagerService,
                                IOfficeVersionManager officeVersionManager,
                                IStartScreenService startScreenService)
        {
            InitializeComponent();
            var viewModel = new UserSettingsViewModel(Messenger.Default, userSettingsManager, userSettingsManagerPu);
            viewModel.Close = Close;
            DataContext = viewModel;
        }

        /// <summary>
        /// The older callers' form (Actions): the add-in's settings manager, no other services.
        /// </summary>
        public UserSettingsView() : this(UserSettingsManagerPu.Instance, UserSettingsManagerPu.Instance, null, null, null, null)
        {
        }

        protected override string PuTitle => Translations.SETTINGS;
    }
}
