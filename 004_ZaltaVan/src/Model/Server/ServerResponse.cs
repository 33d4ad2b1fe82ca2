/*
 * Turns the raw server-info reply into a ServerResponse and pushes its data into the version,
 * licence, notification and server managers. Manage is the only entry point. It returns early when
 * the server must not be contacted or the reply is blank, and otherwise deserializes once and runs
 * each step in order on the same object. The steps share the instance's IsManaged flag, which
 * tells the caller whether anything in the reply took effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Serialization;
using ZaltaVan.Model.Serialization.SharedLibraries;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Versions;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Properties;
using PuCommon.Model.Settings;

namespace ZaltaVan.Model.Server
{
    /// <summary>
    /// Instances come only from Manage, because the constructor is private.
    /// </summary>
    public class ServerResponse : PuServerResponseBase
    {
        /// <summary>
        /// Written by ManageVersions with forced-update targets and the version list.
        /// </summary>
        private readonly IVersionManager _versionManager;

        private ServerResponse(IVersionManager versionManager, IApplicationUserSettingsManager applicationSettings,
            IUserSettingsManagerPu userSettingsPu, INotificationManager notificationManager) : base(applicationSettings,
                userSettingsPu, notificationManager)
        {
            _versionManager = versionManager;
        }

        public bool IsFirstTrial { get; set; }

        public bool PreFillEmail { get; private set; }

        /// <summary>
        /// This is nullable, but Manage sets it from a non-nullable field, so it is null only when
        /// no parse happened.
        /// </summary>
        public bool? IsCompanyDomainKnown { get; set; }

        public bool CanResetLicense { get; set; }

        /// <summary>
        /// Stays null when the server sends no resettable users.
        /// </summary>
        public List<DeviceInfos> ResettableDevices { get; set; }

        public string ResetLicenseKey {get; set;}

        /// <summary>
        /// Always returns a response and never throws from the managing steps: failures are logged
        /// and produce a response whose Notification is null and IsFirstTrial is false.
        /// </summary>
        public static ServerResponse Manage(string responseString, IVersionManager versionManager,
            IApplicationUserSettingsManager applicationSettings, IUserSettingsManagerPu userSettingsPu, INotificationManager notificationManager)
        {
            // Created before the try so the catch can return it with whatever earlier steps had
            // already applied.
            var serverResponse = new ServerResponse(versionManager, applicationSettings, userSettingsPu, notificationManager) {IsManaged = false};
            try
            {
                // When company settings forbid server contact, offline libraries and extensions
                // are loaded and a fresh response is returned with IsManaged set to true, so
                // nothing from the reply is read.
                if (!CompanySettingsHelper.CanContactPuServer)
                {
                    LogHelper.Warning(Resources.ServerResponse_Manage_CompanySettings_Deny_PU_server_can_not_be_contacted_so_skipping_Server_Response_management);
                    ServerManager.Instance.AddOfflineTeamsLibraries();
                    ServerManager.Instance.AddOfflineExtensions();
                    return new ServerResponse(versionManager, applicationSettings, userSettingsPu, notificationManager) {IsFirstTrial = false, IsManaged = true, Notification = null};
                }
                // A blank reply also loads the offline data, but the returned response has
                // IsManaged false, unlike the forbidden-contact case.
                if (string.IsNullOrWhiteSpace(responseString))
                {
                    LogHelper.Warning(Resources.ServerResponse_Manage_ResponseString_is_empty_and_users_data_can_not_be_contacted_so_skipping_Server_Response_management);
                    ServerManager.Instance.AddOfflineTeamsLibraries();
                    ServerManager.Instance.AddOfflineExtensions();
                    return new ServerResponse(versionManager, applicationSettings, userSettingsPu, notificationManager) {IsFirstTrial = false, IsManaged = false, Notification = null};
                }
                var serializedServerInfos = responseString.Deserialize<SerializedServerInfos>();
                // A reply that deserializes to null skips every step, leaving IsManaged false.
                if (serializedServerInfos != null)
                {
                    serverResponse.ManageGeneralSettings(serializedServerInfos);
                    serverResponse.ManageFirstTrial(serializedServerInfos);
                    serverResponse.ManagePreFillEmail(serializedServerInfos);
                    serverResponse.ManageResetLicense(serializedServerInfos);
                    serverResponse.ManageUser(serializedServerInfos);
                    serverResponse.ManageVersions(serializedServerInfos);
                    serverResponse.ManageExtensions(serializedServerInfos);
                    // The same object fills both parameters because it implements both the
                    // shared-libraries and user interfaces.
                    serverResponse.ManageTeamsLibraries(serializedServerInfos, serializedServerInfos);
                    serverResponse.ManageNotifications(serializedServerInfos);
                    serverResponse.ManageIsForceEmailVerification(serializedServerInfos);
                    serverResponse.ManageFileTemplates(serializedServerInfos);
                    // The existing download list is cleared first, so ManageDownloadFiles starts
                    // from empty and removed files do not linger.
                    ServerManager.Instance.ResetDownloadFiles();
                    serverResponse.ManageDownloadFiles(serializedServerInfos);
                    serverResponse.ManageFeaturesInformation(serializedServerInfos);
                    serverResponse.ManageKeyboardShortcutsSettings(serializedServerInfos);
                    serverResponse.ManageExtensionsTranslations(serializedServerInfos);
                }
                else
                {
                    serverResponse.IsFirstTrial = false;
                    serverResponse.Notification = null;
                }
                return serverResponse;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, showMessage: true, content: Resources.Intitialize_Error_trying_to_start_app_);
                serverResponse.Notification = null;
                serverResponse.IsFirstTrial = false;
                return serverResponse;
            }
        }

        private void ManageGeneralSettings(SerializedServerInfos serializedServerInfos)
        {
            IsCompanyDomainKnown = serializedServerInfos.IsCompanyDomainKnown;
        }

        /// <summary>
        /// Forced-update targets are copied only when ShouldForceUpdates is true. The version list
        /// is then stored unless it is null, empty, or holds exactly the current version. For
        /// example, a list of one entry "2.1" with current "2.1" is ignored, while two entries are
        /// stored.
        /// </summary>
        private void ManageVersions(SerializedServerInfos serializedServerInfos)
        {
            if (serializedServerInfos.ShouldForceUpdates)
            {
                _versionManager.ShouldForceUpdates = serializedServerInfos.ShouldForceUpdates;
                _versionManager.TargetVersion = serializedServerInfos.TargetVersion;
                _versionManager.TargetVersionUrl = serializedServerInfos.TargetVersionUrl;
                _versionManager.TargetVersionMd5 = serializedServerInfos.TargetVersionMd5;
                IsManaged = true;
            }
            var versions = serializedServerInfos.Versions;
            if (versions == null) return;
            if (versions.Count <= 0) return;
            if (versions.Count == 1 && versions[0].Version == _versionManager.CurrentVersion) return;
            _versionManager.SerializedVersions = versions;
            IsManaged = true;
        }

        /// <summary>
        /// Counts as handled only when the features manager reports that it accepted the block.
        /// </summary>
        private void ManageFeaturesInformation(ISerializedFeaturesInformationNode serializedFeaturesInformationNode)
        {
            if (ServerManager.Instance.FeaturesInformation.SetInformation(serializedFeaturesInformationNode.FeaturesInformation))
            {
                IsManaged = true;
            }
        }

        /// <summary>
        /// Two separate conditions can mark the response handled: reset permission with at least
        /// one device, or a reset key that passes Helper.IsLicenseKey.
        /// </summary>
        private void ManageResetLicense(SerializedServerInfos serializedServerInfos)
        {
            CanResetLicense = serializedServerInfos.CanResetLicense;
            if (serializedServerInfos.ResettableUsers != null)
            {
                ResettableDevices = serializedServerInfos.ResettableUsers.Select(ru => new DeviceInfos(ru.Id, ru.UserName, ru.InstallationDate)).ToList();
            }
            // When ResettableDevices is null, the lifted comparison is false, so permission alone
            // does not count.
            if (CanResetLicense && ResettableDevices?.Count > 0)
            {
                IsManaged = true;
            }
            ResetLicenseKey = serializedServerInfos.ResetLicenseKey;
            if (Helper.IsLicenseKey(ResetLicenseKey))
            {
                IsManaged = true;
            }
        }

        /// <summary>
        /// IsFirstTrial is true only for an explicit true. A false still marks the response
        /// handled, while a missing key does not.
        /// </summary>
        private void ManageFirstTrial(SerializedServerInfos serializedServerInfos)
        {
            IsFirstTrial = serializedServerInfos.FirstTrial == true;

            if (serializedServerInfos.FirstTrial != null)
            {
                IsManaged = true;
            }
        }

        private void ManagePreFillEmail(SerializedServerInfos serializedServerInfos)
        {
            if (serializedServerInfos.PreFillEmail != null)
            {
                PreFillEmail = serializedServerInfos.PreFillEmail.Value;
                IsManaged = true;
            }
        }

        /// <summary>
        /// Passes the whole reply, and ServerManager decides whether the flag changed anything.
        /// </summary>
        private void ManageIsForceEmailVerification(SerializedServerInfos serializedServerInfos)
        {
            if (ServerManager.Instance.SetIsForceEmailVerification(serializedServerInfos))
            {
                IsManaged = true;
            }
        }

        /// <summary>
        /// This step and the next never change IsManaged, whatever the server sends.
        /// </summary>
        private void ManageKeyboardShortcutsSettings(SerializedServerInfos serializedServerInfos)
        {
            ServerManager.Instance.SetKeyboardShortcutsSettings(serializedServerInfos.KeyboardShortcutsSettings);
        }

        private void ManageExtensionsTranslations(SerializedServerInfos serializedServerInfos)
        {
            ServerManager.Instance.ManageExtensionsTranslations(serializedServerInfos.ExtensionsTranslations);
        }
    }
}
