/*
 * Applies the same credential gate as the files variant to shared-item downloads: the download
 * runs only when the context is flagged unauthorized and credentials with logins are available.
 */
using PuCommon.Model;
using PuCommon.Model.Logging;

using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using ZaltaVan.Model.Files;
using ZaltaVan.ViewModels.Managers;

namespace ZaltaVan.Model.Download
{
    internal class SharepointGraphSharedItemsDownloadWithCredentials : SharepointGraphSharedItemsDownload
    {
        public SharepointGraphSharedItemsDownloadWithCredentials(DownloadFile downloadFile, bool limitedRightsRequired)
            : base(downloadFile, limitedRightsRequired)
        {
        }

        protected override void LogInformation()
        {
            LogHelper.Information("Direct download from sharepoint asset shared via Graph with credentials: " + DownloadFile.ServerPath + "/" + DownloadFile.Name + " - Last Update:" + DownloadFile.ModificationDateString + ".");
        }

        public override System.Threading.Tasks.Task Download(DownloadFileContext context)
        {
            // Returns a completed task with no download unless context.Unauthorized is true.
            if (context.Unauthorized == false)
            {
                return System.Threading.Tasks.Task.CompletedTask;
            }

            // Get / ask for credentials.
            if (context.Credentials == null)
            {
                // New credentials are kept on the context for reuse. If creating them gives null
                // or no logins, the call ends with no download.
                context.Credentials = CredentialsFactory.CreateCredentials(DownloadFile);

                if (context.Credentials == null || context.Credentials.HasLogins == false)
                {
                    return System.Threading.Tasks.Task.CompletedTask;
                }
            }

            // The handler and auth header built from the credentials go to the inherited Download
            // overload.
            var httpClientHandler = CredentialsFactory.CreateClientHandler(context.Credentials, out var authHeader);

            return Download(context, httpClientHandler, authHeader);
        }
    }
}
