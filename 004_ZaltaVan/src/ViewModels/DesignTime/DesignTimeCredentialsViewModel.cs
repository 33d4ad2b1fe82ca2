/*
 * Initializes the credentials view model with a new PuCredentials, a link label and a sample link
 * address.
 */
using PuCommon.Model;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Credentials;

namespace ZaltaVan.ViewModels.DesignTime
{
	public class DesignTimeCredentialsViewModel : CredentialsViewModel
	{
		public DesignTimeCredentialsViewModel()
		{
			Initialize(new PuCredentials(), "Forgot Password?", "https://www.google.com");
		}
	}
}
