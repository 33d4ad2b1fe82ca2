/*
 * Subclasses the license view model and builds it with a new CustomUiUpdater and null for the five
 * other constructor arguments, then sets Email to a sample address.
 */
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.Messages;
using ZaltaVan.ViewModels.AboutYourLicense;

namespace ZaltaVan.ViewModels.DesignTime
{
	public class DesignTimeAboutYourLicenseViewModel : AboutYourLicenseViewModel
	{
		public DesignTimeAboutYourLicenseViewModel()
			:base(new CustomUiUpdater(), null, null, null, null, null)
		{
			Email = "someone@example.com";
		}
	}
}
