/*
 * Variant of the Graph files download that acts only when the download context is flagged
 * unauthorized. It gets credentials for the file and passes an HTTP handler and auth header built
 * from them to the inherited Download overload.
 */
using PuCommon.Model;
using ZaltaVan.Model.Files;
using ZaltaVan.ViewModels.Managers;

namespace ZaltaVan.Model.Download
{
    internal class SharepointGraphFilesDownloadWithCredentials : SharepointGraphFilesDownload
    {
        public SharepointGraphFilesDownloadWithCredentials(DownloadFile downloadFile, bool limitedRightsRequired)
            : base(downloadFile, limitedRightsRequired)
        {
        }

        protected override void LogInformation()
        {
            PuCommon.Model.Logging.LogHelper.Information("Download from sharepoint asset via Graph with credentials: " + DownloadFile.ServerPath + "/" + DownloadFile.Name + " - Last Update:" + DownloadFile.ModificationDateString + ".");
        }

        public override System.Threading.Tasks.Task Download(DownloadFileContext context)
        {
            // A context not flagged unauthorized completes at once, with no download.
            if (context.Unauthorized == false)
            {
                return System.Threading.Tasks.Task.CompletedTask;
            }

            // Get / ask for credentials.
            if (context.Credentials == null)
            {
                // The credentials are stored on the context, so a later call with the same context
                // skips creating them. Null credentials, or credentials without logins, end the
                // call with no download.
                context.Credentials = CredentialsFactory.CreateCredentials(DownloadFile);

                if (context.Credentials == null || !context.Credentials.HasLogins)
                {
                    return System.Threading.Tasks.Task.CompletedTask;
                }
            }

            var httpClientHandler = CredentialsFactory.CreateClientHandler(context.Credentials, out var authHeader);

            return Download(context, httpClientHandler, authHeader);
        }
    }
}
