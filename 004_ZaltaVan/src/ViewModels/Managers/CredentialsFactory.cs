/*
 * Asks the user for a login when a download needs one, and turns that login into what an HTTP
 * request needs: a handler carrying network credentials and a Basic authorization header.
 * CreateCredentials returns null and marks the file failed when the dialog yields no logins, so
 * callers must check for null before passing the result to CreateClientHandler.
 */
using PuCommon.Model.Logging;
using ZaltaVan.Model.Files;
using ZaltaVan.Model.Notifications;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Managers
{
    internal static class CredentialsFactory
    {
        public static PuCredentials CreateCredentials(DownloadFile downloadFile)
        {
            var credentials = OfficeActions.OpenCredentialsDialog(downloadFile.Context, downloadFile.ServerPath);
            // With no logins entered, the download cannot go on, so the file is flagged failed and
            // null is returned instead of empty credentials.
            if (!credentials.HasLogins)
            {
                LogHelper.Warning("Download '" + downloadFile.ServerPath + "' failed because user didn't enter credentials.", "SharePointCredentials", "CredentialsCancelled_" + downloadFile.ServerPath,
                    24, true);
                downloadFile.DownloadFailed = true;
                return null;
            }

            return credentials;
        }

        public static HttpClientHandler CreateClientHandler(PuCredentials credentials, out AuthenticationHeaderValue header)
        {
            // The password goes in as a secure string, and NetworkCredential.Password hands back
            // its plain text for the Basic header below.
            var networkCredentials = new NetworkCredential(credentials.Login, credentials.SecurePassword);
            var handler = new CustomHttpClientHandler(networkCredentials);

            // Basic auth encodes "login:password" as UTF-8 then Base64, e.g. "a:b" becomes "YTpi".
            var plainTextBytes =
                Encoding.UTF8.GetBytes(credentials.Login + ":" + networkCredentials.Password);
            var base64BasicAuth = Convert.ToBase64String(plainTextBytes);
            header = new AuthenticationHeaderValue("basic", base64BasicAuth);
            
            return handler;
        }
    }
}
