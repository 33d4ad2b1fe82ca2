/*
 * Builds the password view model with a null argument and overrides DoAddPassword so the password
 * is discarded.
 */
using ZaltaVan.ViewModels.Passwords;

namespace ZaltaVan.ViewModels.DesignTime
{
	internal class DesignTimePasswordViewModel : PasswordViewModel
	{
		public DesignTimePasswordViewModel() : base(null)
		{
		}
		protected override void DoAddPassword(string password)
		{
		}
	}
}
