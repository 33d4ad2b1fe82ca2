/*
 * Holds one device as three strings: computer id, user name and installation date.
 * EmailVerificationServerResponse.Manage builds these from the server's device entries, and the
 * public setters let callers change them afterwards.
 */
using ZaltaVan.Model.Serialization;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.Server
{
    public class DeviceInfos
    {
        internal DeviceInfos(
            string computerId,
            string userName,
            string installationDate)
        {
            ComputerId = computerId;
            UserName = userName;
            InstallationDate = installationDate;
        }

        public string ComputerId { get; set; }

        public string UserName { get; set; }

        public string InstallationDate { get; set; }
    }
}
