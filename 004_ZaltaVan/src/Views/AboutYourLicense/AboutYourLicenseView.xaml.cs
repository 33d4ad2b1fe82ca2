using ZaltaVan.ViewModels.AboutYourLicense;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Email;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Views.Common;
using PuCommon.Views.Resources;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Notifications;

namespace ZaltaVan.Views.AboutYourLicense
{
	/// <summary>
	///     Interaction logic for AboutYourLicenseView.xaml
	/// </summary>
	public partial class AboutYourLicenseView
	{

		/// <summary>
		/// All services go straight to a view model built here; this view keeps no reference of its
		/// own.
		/// </summary>
		public AboutYourLicenseView(ICustomUiUpdater customUiUpdater, IInstallationService installationService, IVersionManager versionManager, INotificationManager notificationManager, IEmailService emailService, IEmailActions emailActions)
		{
			InitializeComponent();

			Icon = ResourcesManager.GetImageSource("Help");

			var viewModel = new AboutYourLicenseViewModel(customUiUpdater, installationService, versionManager, notificationManager, emailService, emailActions);
			DataContext = viewModel;
			// Close is only set when empty, so any handler already in place is kept.
			if (viewModel.Close == null)
			{
				viewModel.Close = Close;
			}
		}

		protected override string PuTitle { get { return Translations.ABOUT_YOUR_ZALTAVAN_LICENSE; } }
	}
}
