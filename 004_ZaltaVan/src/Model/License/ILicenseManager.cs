/*
 * License state and operations: the current user, read-only status flags, an Initialize taking
 * five services, and activation, reset, device transfer, email verification and license checks,
 * several of which return server response types.
 */
using System.Collections.Specialized;
using ZaltaVan.Model.ClientContext;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using PuCommon.Model.Email;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Enums;


namespace ZaltaVan.Model.License
{
    public interface ILicenseManager
    {
        PuUser User { get; }
        bool IsValidLicense { get; }
        bool CanDisplayLibraryProviders { get; }
        bool IsPremiumLicense { get; }
        bool IsTrialLicense { get; }
        bool IsFreeVersionLicense { get; }
        bool HasLocalValidity { get; }
        bool HasWebValidity { get; }
        /// <summary>
        /// Nullable flags have three states; test with == true or == false, since null matches
        /// neither.
        /// </summary>
        bool? IsFirstTrial { get; }
        bool PreFillEmail { get; }
        bool IsCompanyDomainKnown { get; }
        bool? HasServerResponse { get; }

        void Initialize(IVersionManager versionManager, IApplicationUserSettingsManager applicationUserSettings, IUserSettingsManagerPu userSettingsManagerPu, INotificationManager notificationManager, IEmailService emailService);
        void InitializeUserIfNeeded();
        void ManageUserLicense(string userLicense);

        EmailVerificationServerResponse VerifyEmail(string code);

        SendEmailVerificationCodeServerResponse ActivateLicense(NameValueCollection values);
        /// <summary>
        /// Overload of the NameValueCollection form; this one returns bool?, so null is a third
        /// outcome callers must handle.
        /// </summary>
        bool? ActivateLicense(string licenseKey, ICustomUiUpdater customUiUpdater);
        /// <summary>
        /// The new key comes back through out, alongside a nullable result.
        /// </summary>
        bool? ResetLicense(string licenseKey, out string newLicenseKey);
        bool? TransferDevice(string computerId, string userName);
        ServerResponse OnlyActivateLicense(string licenseKey, string userName, string email, PuClientContext clientContext);
        ServerResponse OnlyDeactivateLicense(string licenseKey, string userName, PuClientContext clientContext);

        ServerResponse CheckLicenses(ICustomUiUpdater customUiUpdater);
        /// <summary>
        /// Gives three results at once: the nullable return plus the hasNotified and preFillEmail
        /// out values.
        /// </summary>
        bool? IsFirstTrialLicense(bool fromFreeVersionRibbon, bool shouldNotify, out bool hasNotified, out bool preFillEmail);
        bool InvalidateLicense();
        /// <summary>
        /// Returns a license string for the given LicenseType.
        /// </summary>
        string GenerateLicense(LicenseType licenseType);
    }
}
