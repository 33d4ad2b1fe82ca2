using System.Threading.Tasks;
using ZaltaVan.Model.Files;

namespace ZaltaVan.ViewModels.Managers
{
    /// <summary>
    /// Last step of the download chain: the web download again, with the login the user gives once
    /// an earlier step was refused (shared on the context with the other credentialed steps).
    /// </summary>
    internal class HttpDirectDownloadWithCredentials : HttpDirectDownloadFile
    {
        public HttpDirectDownloadWithCredentials(DownloadFile downloadFile) : base(downloadFile)
        {
        }

        public override Task Download(DownloadFileContext context)
        {
            if (context.Unauthorized == false)
            {
                return Task.CompletedTask;
            }

            if (context.Credentials == null)
            {
                context.Credentials = CredentialsFactory.CreateCredentials(DownloadFile);

                if (context.Credentials == null || !context.Credentials.HasLogins)
                {
                    return Task.CompletedTask;
                }
            }

            var httpClientHandler = CredentialsFactory.CreateClientHandler(context.Credentials, out var authHeader);

            return Download(context, httpClientHandler, authHeader);
        }
    }
}
