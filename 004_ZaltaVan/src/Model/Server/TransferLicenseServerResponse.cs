/*
 * Interprets the reply to a licence-transfer request. Manage deserializes the string, respects the
 * company setting that forbids server contact, and copies the optional IsTransferDone flag.
 * IsManaged is true only when contact is forbidden or the server sent the flag.
 */
using ZaltaVan.Model.Serialization;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using ZaltaVan.Properties;
using PuCommon.Model.Settings;

namespace ZaltaVan.Model.Server
{
    public class TransferLicenseServerResponse : PuServerResponseBase
    {
        /// <summary>
        /// Private, so instances come only from Manage.
        /// </summary>
        private TransferLicenseServerResponse(IApplicationUserSettingsManager applicationSettings,
            IUserSettingsManagerPu userSettingsPu, INotificationManager notificationManager) : base(applicationSettings,
                userSettingsPu, notificationManager)
        {

        }

        /// <summary>
        /// Stays null when the reply has no flag, the contact check stops early, or the
        /// deserialized reply is null.
        /// </summary>
        public bool? IsTransferDone { get; set; }

        public static TransferLicenseServerResponse Manage(string responseString, IApplicationUserSettingsManager applicationSettings,
            IUserSettingsManagerPu userSettingsPu, INotificationManager notificationManager)
        {
            // Deserialization runs before the try, so its exceptions are not caught below and
            // reach the caller.
            var transferLicense = responseString.Deserialize<SerializedTransferLicense>();
            var transferLicenseServerResponse = new TransferLicenseServerResponse(applicationSettings, userSettingsPu, notificationManager);
            try
            {
                // With contact forbidden, the response reports handled while IsTransferDone stays
                // null.
                if (!CompanySettingsHelper.CanContactPuServer)
                {
                    LogHelper.Warning(Resources.ServerResponse_Manage_CompanySettings_Deny_PU_server_can_not_be_contacted_so_skipping_Server_Response_management);
                    transferLicenseServerResponse.IsManaged = true;
                    return transferLicenseServerResponse;
                }
                if (transferLicense != null)
                {
                    if (transferLicense.IsTransferDone != null)
                    {
                        // This point is reached only with a value present, so the flag's true or
                        // false is copied unchanged.
                        transferLicenseServerResponse.IsTransferDone = transferLicense.IsTransferDone != null &&
                                                                       transferLicense.IsTransferDone.Value;
                        transferLicenseServerResponse.IsManaged = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Logs with a user-visible message and returns the object as it stood, with
                // IsManaged possibly still false.
                LogHelper.Error(ex, showMessage: true, content: Resources.Intitialize_Error_trying_to_start_app_);
                return transferLicenseServerResponse;
            }
            return transferLicenseServerResponse;
        }
    }
}
