using System.Collections.Specialized;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.ClientContext;
using PuCommon.Model.ClientContext;

namespace ZaltaVan.Model.Interfaces {
	/// <summary>
	/// Licence state and server calls for activation, trial and transfer; Initialize must run
	/// before the state properties are read.
	/// </summary>
	public interface ILicenseManager {
		void Initialize(IUserSettingsManager applicationUserSettings);

		void InitializeUserIfNeeded();

		PuUser User { get; }

		bool IsValidLicense { get; }

		bool IsFreeVersionLicense { get; }

		bool HasLocalValidity { get; }

		bool HasWebValidity { get; }

		bool IsPremiumLicense { get; }

		bool IsTrialLicense { get; }

		/// <summary>
		/// Nullable because the answer may not be known yet, for example before the server has
		/// replied.
		/// </summary>
		bool? IsFirstTrial { get; }

		bool IsCompanyDomainKnown { get; }

		/// <summary>
		/// Null means no request has completed yet, which differs from false.
		/// </summary>
		bool? HasServerResponse { get; }

		/// <summary>
		/// Returns both results through out parameters rather than a return value.
		/// </summary>
		void ManageUserLicense(string userLicense, out bool b, out LicenseType licenseType);

		string GenerateLicense(LicenseType licenseType);

		EmailVerificationServerResponse VerifyEmail(string code);

		SendEmailVerificationCodeServerResponse ActivateLicense(NameValueCollection values);

		/// <summary>
		/// Null signals that no decision could be reached, which differs from a plain rejection.
		/// </summary>
		bool? ActivateLicense(string licenseKey, ICustomUiUpdater customUiUpdater);

		/// <summary>
		/// On success the replacement key comes back through newLicenseKey.
		/// </summary>
		bool? ResetLicense(string licenseKey, string computerId, string userName, out string newLicenseKey);

		bool? TransferDevice(string computerId, string userName);

		ServerResponse OnlyActivateLicense(string licenseKey, string userName, string email, PuClientContext clientContext);

		ServerResponse OnlyDeactivateLicense(string licenseKey, string userName, PuClientContext clientContext);

		ServerResponse CheckLicenses(ICustomUiUpdater customUiUpdater);

		/// <summary>
		/// hasNotified tells the caller whether a notice was already shown, so it does not show a
		/// second one.
		/// </summary>
		bool? IsFirstTrialLicense(bool fromFreeVersionRibbon, bool shouldNotify, out bool hasNotified);

		bool InvalidateLicense();
	}
}
