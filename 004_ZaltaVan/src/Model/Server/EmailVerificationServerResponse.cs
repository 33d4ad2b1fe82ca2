/*
 * Turns the raw text of an email verification reply into an EmailVerificationServerResponse.
 * Manage first deserializes the text. Unless company settings forbid contacting the server, it
 * then passes the result through the base-class handlers for notifications, user, extensions, team
 * libraries and file templates, and copies each optional field the server sent. Every field that
 * arrives marks the response as managed, so IsManaged tells the caller whether anything usable
 * came back. The constructor is private, so Manage is the only way to get an instance.
 */
using ZaltaVan.Model.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using ZaltaVan.Properties;
using PuCommon.Model.Settings;

namespace ZaltaVan.Model.Server
{
    public class EmailVerificationServerResponse : PuServerResponseBase
    {
        private EmailVerificationServerResponse(
            IApplicationUserSettingsManager applicationSettings,
            IUserSettingsManagerPu userSettingsPu,
            INotificationManager notificationManager) : base(applicationSettings, userSettingsPu, notificationManager)
        {
        }

        /// <summary>
        /// The nullable members below stay null when the server left out the matching field; a
        /// value is copied only from a non-null source.
        /// </summary>
        public int? TriesLeft { get; set; }

        public bool? IsCodeInvalid { get; set; }

        public bool? IsMaximumDevices { get; set; }

        public List<DeviceInfos> Devices { get; set; }

        public bool? IsDemoFullyBooked { get; set; }

        public bool? IsFreeDomain { get; set; }

        public UserEmailInfos UserEmail { get; set; }

        public static EmailVerificationServerResponse Manage(
            string responseString,
            IApplicationUserSettingsManager applicationSettings,
            IUserSettingsManagerPu userSettingsPu,
            INotificationManager notificationManager)
        {
            // Deserialization runs before the try block, so an exception thrown here leaves Manage
            // instead of being logged below.
            var emailVerification = responseString.Deserialize<SerializedEmailVerification>();
            EmailVerificationServerResponse response = new EmailVerificationServerResponse(applicationSettings, userSettingsPu, notificationManager);

            try
            {
                // When contacting the server is not allowed, the reply is ignored entirely. The
                // response is still marked managed, with all data fields left null.
                if (!CompanySettingsHelper.CanContactPuServer)
                {
                    LogHelper.Warning(Resources.Server_setting_say_that_we_cannot_contact_server);
                    response.IsManaged = true;
                    return response;
                }

                if (emailVerification != null)
                {
                    // The base-class handlers run in this order and before the field copies below;
                    // each is passed the deserialized reply itself.
                    response.ManageNotifications(emailVerification);

                    response.ManageUser(emailVerification);

                    response.ManageExtensions(emailVerification);

                    response.ManageTeamsLibraries(emailVerification, emailVerification);

                    response.ManageFileTemplates(emailVerification);

                    if (emailVerification.IsCodeInvalid != null)
                    {
                        response.IsCodeInvalid = emailVerification.IsCodeInvalid.Value;
                        response.IsManaged = true;
                    }

                    // Devices are taken only when both the flag and a non-empty list are present.
                    // For example, IsMaximumDevices true with zero devices leaves both
                    // IsMaximumDevices and Devices null, and this block does not mark the response
                    // managed.
                    if (emailVerification.IsMaximumDevices != null && emailVerification.Devices != null)
                    {
                        if (emailVerification.Devices.Count > 0)
                        {
                            response.IsMaximumDevices = emailVerification.IsMaximumDevices.Value;
                            response.Devices = emailVerification.Devices.Select(
                                d => new DeviceInfos(
                                d.Id,
                                d.UserName,
                                d.InstallationDate)).ToList();

                            response.IsManaged = true;
                        }
                    }

                    if (emailVerification.IsDemoFullyBooked != null)
                    {
                        response.IsDemoFullyBooked = emailVerification.IsDemoFullyBooked.Value;
                        response.IsManaged = true;
                    }

                    if (emailVerification.IsFreeDomain != null)
                    {
                        response.IsFreeDomain = emailVerification.IsFreeDomain.Value;
                        response.IsManaged = true;
                    }

                    if (emailVerification.UserEmail != null)
                    {
                        response.UserEmail = new UserEmailInfos(emailVerification.UserEmail.FirstName,
                            emailVerification.UserEmail.LastName,
                            emailVerification.UserEmail.OrganizationName,
                            emailVerification.UserEmail.JobTitle,
                            emailVerification.UserEmail.Country);
                        response.IsManaged = true;
                    }

                    if (emailVerification.TriesLeft != null)
                    {
                        response.TriesLeft = emailVerification.TriesLeft.Value;
                        response.IsManaged = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure after deserialization is logged and the partly filled response is
                // returned. Fields set before the failure remain, and IsManaged reflects only the
                // steps that finished.
                LogHelper.Error(ex, "");

                return response;
            }

            return response;
        }
    }
}
