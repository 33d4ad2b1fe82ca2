/*
 * Provides the shared steps that turn deserialized server data into application state. Subclasses
 * call these protected helpers on one deserialized object. Each helper either forwards a node to
 * ServerManager, NotificationManager or LicenseManager, or writes settings directly. Any step that
 * changed something sets IsManaged to true. No helper resets it, so it ends true if at least one
 * step took effect.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Serialization;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Serialization.Company;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.Server
{
    /// <summary>
    /// Holds the settings and notification services supplied by the subclass factory. The helpers
    /// read them, but the constructor does not copy or validate them.
    /// </summary>
    public abstract class PuServerResponseBase : IServerResponse
    {
        private readonly IApplicationUserSettingsManager _applicationSettings;
        private readonly INotificationManager _notificationManager;
        private readonly IUserSettingsManagerPu _userSettingsPu;

        protected PuServerResponseBase(IApplicationUserSettingsManager applicationSettings,
            IUserSettingsManagerPu userSettingsPu, INotificationManager notificationManager)
        {
            _applicationSettings = applicationSettings;
            _userSettingsPu = userSettingsPu;
            _notificationManager = notificationManager;
        }

        public INotification Notification { get; set; }

        public StickyNotification StickyNotification { get; set; }

        /// <summary>
        /// Starts false unless the caller sets it. The helpers here only ever raise it to true.
        /// </summary>
        public bool IsManaged { get; set; }

        /// <summary>
        /// The response counts as handled only when ServerManager reports that the libraries were
        /// applied, using the current settings and Office globals.
        /// </summary>
        protected void ManageTeamsLibraries(ISerializedSharedLibraries serializedSharedLibraries, ISerializedUser serializedUser)
        {
            if (ServerManager.Instance.SetTeamsLibraries(serializedSharedLibraries, serializedUser, _applicationSettings, OfficeGlobals.Instance))
            {
                IsManaged = true;
            }
        }

        protected void ManageExtensions(ISerializedExtensions serializedExtensions)
        {
            if (ServerManager.Instance.SetExtensions(serializedExtensions))
            {
                IsManaged = true;
            }
        }

        protected void ManageFileTemplates(ISerializedFileTemplatesList serializedFileTemplatesList)
        {
            if (ServerManager.Instance.SetFileTemplates(serializedFileTemplatesList))
            {
                IsManaged = true;
            }
        }

        protected void ManageDownloadFiles(ISerializedDownloadFilesList serializedDownloadFilesList)
        {
            if (ServerManager.Instance.SetDownloadFiles(serializedDownloadFilesList))
            {
                IsManaged = true;
            }
        }

        /// <summary>
        /// Acts only when a notification node is present. If the manager returns null for it,
        /// Notification is overwritten with null and IsManaged stays as it was.
        /// </summary>
        protected void ManageNotification(ISerializedNotification serializedNotification)
        {
            if (serializedNotification.Notification != null)
            {
                Notification = _notificationManager.TryGetNotification(serializedNotification.Notification);
                if (Notification != null)
                {
                    IsManaged = true;
                }
            }
        }

        /// <summary>
        /// Handles the plain notification first, then the sticky one. A missing sticky node leaves
        /// StickyNotification untouched.
        /// </summary>
        protected void ManageNotifications(ISerializedNotifications serializedNotifications)
        {
            ManageNotification(serializedNotifications);
            if (serializedNotifications.StickyNotification != null)
            {
                StickyNotification = _notificationManager.TryGetStickyNotification(serializedNotifications.StickyNotification);
                if (StickyNotification != null)
                {
                    IsManaged = true;
                }
            }
        }

        /// <summary>
        /// Returns at once when there is no user block, which leaves licence and company settings
        /// unchanged.
        /// </summary>
        protected void ManageUser(ISerializedUser serializedUser)
        {
            if (serializedUser.User == null)
            {
                return;
            }
            // Makes sure the licence manager has a User object before the fields below are written
            // to it.
            LicenseManager.Instance.InitializeUserIfNeeded();
            LicenseManager.Instance.User.Email = serializedUser.User.Email;
            LicenseManager.Instance.User.IsBeta = serializedUser.User.IsBeta;
            LicenseManager.Instance.User.HasLicenseKey = serializedUser.User.HasLicenseKey;
            LicenseManager.Instance.User.AskForOfficeLicenses = serializedUser.User.AskForOfficeLicenses;

            // IsManaged is set right after the licence is handled, so a user block counts as
            // handled even when the company options below are skipped.
            LicenseManager.Instance.ManageUserLicense(serializedUser.User.License);
            IsManaged = true;

            var options = serializedUser.User.Company?.Options;
            // Company options are applied only when options exist and an Office application is
            // loaded. Otherwise the method ends here and the settings below keep their old values.
            if (options == null || OfficeGlobals.Instance.PuOfficeApplication == null) return;
            // Each option is written only if the settings object supports the matching interface,
            // so unsupported hosts skip it silently.
            if(_applicationSettings is ICompanyTemplatesSettings companyTemplatesSettings)
                companyTemplatesSettings.CompanyTemplatesAsDefaultLibraries = serializedUser.User.Company.Options.CompanyTemplatesAsDefaultLibraries;
            if (_applicationSettings is IServerManagerExcelSettings excelSettings) 
            {
                // The nullable option overwrites the Excel setting only when the server sent a
                // value.
                if (serializedUser.User.Company.Options.ShouldUseIntellisense.HasValue)
                {
                    excelSettings.ShouldUseIntellisense = serializedUser.User.Company.Options.ShouldUseIntellisense.Value;
                }
            }
            // These two options are always overwritten once options are present, even with their
            // default false values.
            _userSettingsPu.PreventExtensionsDownload = serializedUser.User.Company.Options.PreventExtensionsDownload;
            _userSettingsPu.SharePointLimitedRightsRequired = serializedUser.User.Company.Options.SharePointLimitedRightsRequired;
        }

    }
}
