/*
 * Maps the reply to a latest-version request onto a small response holding the version, its
 * download URL and its MD5 value. Unlike the email responses, it implements IServerResponse
 * directly and needs no settings or notification services. Manage applies the same
 * company-settings gate, then copies the three strings when deserialization produced an object.
 */
using ZaltaVan.Model.Serialization;
using System;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;
using ZaltaVan.Properties;
using PuCommon.Model.Settings;

namespace ZaltaVan.Model.Server
{
    public class GetLatestVersionUrlServerResponse : IServerResponse
    {
        private GetLatestVersionUrlServerResponse()
        {
        }

        public string Version { get; set; }

        public string VersionUrl { get; set; }

        public string VersionMd5 { get; set; }

        public bool IsManaged { get; set; }

        public static GetLatestVersionUrlServerResponse Manage(string responseString)
        {
            var getLatestVersionUrl = responseString.Deserialize<SerializedGetLatestVersionUrl>();
            GetLatestVersionUrlServerResponse response = new GetLatestVersionUrlServerResponse();

            try
            {
                if (!CompanySettingsHelper.CanContactPuServer)
                {
                    LogHelper.Warning(Resources.Server_setting_say_that_we_cannot_contact_server);
                    response.IsManaged = true;
                    return response;
                }
                else if (getLatestVersionUrl != null)
                {
                    // Reached only when server contact is allowed and deserialization produced an
                    // object. Otherwise IsManaged keeps its default false and the three strings
                    // stay null.
                    response.Version = getLatestVersionUrl.Version;
                    response.VersionUrl = getLatestVersionUrl.VersionUrl;
                    response.VersionMd5 = getLatestVersionUrl.VersionMd5;

                    response.IsManaged = true;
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
