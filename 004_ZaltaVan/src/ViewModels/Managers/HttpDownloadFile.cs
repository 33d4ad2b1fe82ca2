/*
 * Base for HTTP download handlers: it builds the progress-reporting client, tells it where to
 * write the file, and copies back the extension the client reports. CreateClient must run before
 * DownloadFileFromResponse, since both use the Client field it sets, and each call replaces the
 * previous client.
 */
using ZaltaVan.Model.Files;
using PuCommon.Model.Helpers;
using System; 
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace ZaltaVan.ViewModels.Managers
{
    internal abstract class HttpDownloadFile : DownloadFileBase
    {
        protected HttpClientDownloadWithProgress Client;

        protected HttpDownloadFile(DownloadFile downloadFile) : base(downloadFile)
        {
        }

        protected void CreateClient(HttpClientHandler handler, AuthenticationHeaderValue authHeaderValue)
        {
            Client = new HttpClientDownloadWithProgress(handler);
            if (authHeaderValue != null)
            {
                Client.DefaultRequestHeaders.Authorization = authHeaderValue;
            }
            Client.ProgressChanged += OnProgressChanged;
            InitializeHttpClient();
        }

        protected void InitializeHttpClient()
        {
            // With no extension known, the client gets the folder, the name and the empty
            // extension separately. With an extension, it gets the full local path instead.
            if (string.IsNullOrEmpty(DownloadFile.FileExtension))
            {
                Client.Initialize(DownloadFile.ServerPath, DownloadFile.LocalFolder, DownloadFile.FileName,
                    DownloadFile.FileExtension);
            }
            else
            {
                Client.Initialize(DownloadFile.ServerPath, DownloadFile.LocalPath);
            }
        }

        protected async Task DownloadFileFromResponse(HttpResponseMessage response,
            CancellationToken cancellationToken)
        {
            await Client
                .DownloadFileFromHttpResponseMessage(response, cancellationToken);
            // Only a non-empty extension from the client overwrites the file's own, so a known
            // extension is never cleared.
            if (!string.IsNullOrEmpty(Client.FileExtension))
            {
                DownloadFile.FileExtension = Client.FileExtension;
            }
        }
    }
}
