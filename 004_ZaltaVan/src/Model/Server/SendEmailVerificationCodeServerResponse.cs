/*
 * Maps the reply to a request for an email verification code onto a response whose only own field
 * is IsActivationCodeSent. Manage deserializes the text and returns a managed but empty response
 * when company settings forbid server contact. Otherwise it passes the reply through the
 * base-class ManageNotification before reading the flag. Errors after deserialization are logged,
 * and the response built so far is returned.
 */
using ZaltaVan.Model.Serialization;
using System;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using ZaltaVan.Properties;
using PuCommon.Model.Settings;

namespace ZaltaVan.Model.Server
{
    public class SendEmailVerificationCodeServerResponse : PuServerResponseBase
    {
        private SendEmailVerificationCodeServerResponse(
            IApplicationUserSettingsManager applicationSettings,
            IUserSettingsManagerPu userSettingsPu,
            INotificationManager notificationManager) : base(applicationSettings, userSettingsPu, notificationManager)
        {
        }

        /// <summary>
        /// Null means the reply had no ActivationCodeSent value or was never read.
        /// </summary>
        public bool? IsActivationCodeSent { get; set; }

        public static SendEmailVerificationCodeServerResponse Manage(
            string responseString,
            IApplicationUserSettingsManager applicationSettings,
            IUserSettingsManagerPu userSettingsPu,
            INotificationManager notificationManager)
        {
            var getEmailVerificationCode = responseString.Deserialize<SerializedSendEmailVerificationCode>();
            SendEmailVerificationCodeServerResponse response = new SendEmailVerificationCodeServerResponse(applicationSettings, userSettingsPu, notificationManager);

            try
            {
                if (!CompanySettingsHelper.CanContactPuServer)
                {
                    LogHelper.Warning(Resources.Server_setting_say_that_we_cannot_contact_server);
                    response.IsManaged = true;
                    return response;
                }

                if (getEmailVerificationCode != null)
                {
                    // Runs for any non-null reply, even when the flag below is missing.
                    response.ManageNotification(getEmailVerificationCode);

                    if (getEmailVerificationCode.ActivationCodeSent != null)
                    {
                        // This block runs only when ActivationCodeSent has a value, so the result
                        // equals that value. This is the only place the response is marked
                        // managed.
                        response.IsActivationCodeSent = getEmailVerificationCode.ActivationCodeSent != null &&
                                                        getEmailVerificationCode.ActivationCodeSent.Value;

                        response.IsManaged = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "");

                return response;
            }

            return response;
        }
    }
}
