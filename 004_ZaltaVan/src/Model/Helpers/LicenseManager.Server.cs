using System;
using System.Collections.Specialized;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Email;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// The licence manager's exchanges with the licence server. Each call posts the key, the
    /// user and this machine's id, and reads the reply through the matching *ServerResponse.
    /// </summary>
    public partial class LicenseManager : ILicenseManager
    {
        public const string LICENSE_KEY_FIELD = "LicenseKey";
        public const string USER_NAME_FIELD = "UserName";
        public const string EMAIL_FIELD = "Email";
        public const string COMPUTER_ID_FIELD = "ComputerId";
        public const string LICENSE_FIELD = "License";
        public const string CODE_FIELD = "Code";

        private IVersionManager _versionManager;
        private IApplicationUserSettingsManager _applicationUserSettings;
        private IUserSettingsManagerPu _userSettingsPu;
        /// <summary>
        /// The add-ins' notification manager until Initialize sets theirs, so a caller that never
        /// initializes (the activator) still gets the server's notifications.
        /// </summary>
        private INotificationManager _notificationManager = new PuNotificationManager();
        private IEmailService _emailService;

        public void Initialize(IVersionManager versionManager, IApplicationUserSettingsManager applicationUserSettings, IUserSettingsManagerPu userSettingsManagerPu, INotificationManager notificationManager, IEmailService emailService)
        {
            _versionManager = versionManager;
            _applicationUserSettings = applicationUserSettings;
            _userSettingsPu = userSettingsManagerPu;
            _notificationManager = notificationManager;
            _emailService = emailService;
        }

        public ServerResponse OnlyActivateLicense(string licenseKey, string userName, string email, PuClientContext clientContext)
        {
            var values = LicenseValues(licenseKey, userName);
            values[EMAIL_FIELD] = email ?? string.Empty;
            return Manage(ServerManager.Instance.ContactPuServer(OfficeGlobals.Instance.PremiumLicenseValidationUrl, values, clientContext));
        }

        public ServerResponse OnlyDeactivateLicense(string licenseKey, string userName, PuClientContext clientContext)
        {
            return Manage(ServerManager.Instance.ContactPuServer(OfficeGlobals.Instance.PremiumLicenseDeactivationUrl, LicenseValues(licenseKey, userName), clientContext));
        }

        /// <summary>
        /// The start-up check: sends the licence kept in the registry and takes the server's
        /// answer. Without an answer the licence is not valid.
        /// </summary>
        public ServerResponse CheckLicenses(ICustomUiUpdater customUiUpdater)
        {
            var values = LicenseValues(null, Environment.UserName);
            values[LICENSE_FIELD] = RegistryManager.Instance.LicenseEncrypted ?? string.Empty;
            var response = Manage(ServerManager.Instance.ContactPuServer(OfficeGlobals.Instance.CheckUpdatesUrl, values, new UserClientContext()));
            TakeLicenseState(response);
            return response;
        }

        /// <summary>
        /// Null when the server gave no usable answer; otherwise whether the licence is now valid.
        /// </summary>
        public bool? ActivateLicense(string licenseKey, ICustomUiUpdater customUiUpdater)
        {
            var response = OnlyActivateLicense(licenseKey, Environment.UserName, User?.Email, new UserClientContext());
            if (!response.IsManaged)
            {
                return null;
            }

            TakeLicenseState(response);
            if (response.Notification != null)
            {
                _notificationManager.AddNotification(response.Notification);
            }
            customUiUpdater?.InvalidateRibbon();
            return IsValidLicense;
        }

        /// <summary>
        /// The trial request: the values are the user's details from the trial form.
        /// </summary>
        public SendEmailVerificationCodeServerResponse ActivateLicense(NameValueCollection values)
        {
            var form = LicenseValues(null, Environment.UserName);
            if (values != null)
            {
                form.Add(values);
            }
            return SendEmailVerificationCodeServerResponse.Manage(
                ServerManager.Instance.ContactPuServer(OfficeGlobals.Instance.TrialLicenseValidationUrl, form, new UserClientContext()),
                _applicationUserSettings, _userSettingsPu, _notificationManager);
        }

        public EmailVerificationServerResponse VerifyEmail(string code)
        {
            var values = LicenseValues(null, Environment.UserName);
            values[CODE_FIELD] = code;
            return EmailVerificationServerResponse.Manage(
                ServerManager.Instance.ContactPuServer(OfficeGlobals.Instance.EmailVerificationUrl, values, new UserClientContext()),
                _applicationUserSettings, _userSettingsPu, _notificationManager);
        }

        /// <summary>
        /// Null without a usable answer; true when the server sent a new key.
        /// </summary>
        public bool? ResetLicense(string licenseKey, out string newLicenseKey)
        {
            var response = Manage(ServerManager.Instance.ContactPuServer(OfficeGlobals.Instance.ResetLicenseKeyUrl, LicenseValues(licenseKey, Environment.UserName), new UserClientContext()));
            newLicenseKey = null;
            if (!response.IsManaged)
            {
                return null;
            }
            newLicenseKey = response.ResetLicenseKey;
            return PuCommon.Model.Helpers.Helper.IsLicenseKey(newLicenseKey);
        }

        public bool? TransferDevice(string computerId, string userName)
        {
            var values = LicenseValues(null, userName);
            values[COMPUTER_ID_FIELD] = computerId;
            var response = TransferLicenseServerResponse.Manage(
                ServerManager.Instance.ContactPuServer(OfficeGlobals.Instance.TransferLicenseUrl, values, new UserClientContext()),
                _applicationUserSettings, _userSettingsPu, _notificationManager);
            return response.IsManaged ? response.IsTransferDone : null;
        }

        /// <summary>
        /// Whether the user may start a first trial, as the last server answer said; null when no
        /// answer came yet. hasNotified is false: nothing is shown here.
        /// </summary>
        public bool? IsFirstTrialLicense(bool fromFreeVersionRibbon, bool shouldNotify, out bool hasNotified, out bool preFillEmail)
        {
            hasNotified = false;
            preFillEmail = PreFillEmail;
            if (HasServerResponse != true)
            {
                return null;
            }
            return IsFirstTrial;
        }

        private ServerResponse Manage(string responseString)
        {
            return ServerResponse.Manage(responseString, _versionManager, _applicationUserSettings, _userSettingsPu, _notificationManager);
        }

        private void TakeLicenseState(ServerResponse response)
        {
            HasServerResponse = response.IsManaged;
            IsFirstTrial = response.IsFirstTrial;
            PreFillEmail = response.PreFillEmail;
            IsCompanyDomainKnown = response.IsCompanyDomainKnown == true;
        }

        private static NameValueCollection LicenseValues(string licenseKey, string userName)
        {
            var values = new NameValueCollection
            {
                { USER_NAME_FIELD, userName ?? string.Empty },
                { COMPUTER_ID_FIELD, ComputerId }
            };
            if (licenseKey != null)
            {
                values[LICENSE_KEY_FIELD] = licenseKey;
            }
            return values;
        }
    }
}
