/*
 * Handler in the download chain that fetches the server path without credentials. If the context
 * already has credentials, the next handler takes over at once. Otherwise the request is sent with
 * a plain handler and no authorization header, and the status code decides the outcome: 401 or 403
 * either ends the download as forbidden or sets Unauthorized and passes on, 404 fails it, and any
 * other code is written to disk. Any exception is logged and turns into a failed download.
 */
using PuCommon.Model.Logging;
using ZaltaVan.Model.Files;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model.Helpers;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace ZaltaVan.ViewModels.Managers
{
    internal class HttpDirectDownloadFile : HttpDownloadFile, IDownloadHandler
    {
        private IDownloadHandler _next;

        public HttpDirectDownloadFile(DownloadFile downloadFile) : base(downloadFile) { }

        public void SetNext(IDownloadHandler next)
        {
            _next = next;
        }

        public override async Task Download(DownloadFileContext context)
        {
            // A cancelled download returns quietly without being marked failed.
            if (context.CancellationToken.IsCancellationRequested)
            {
                return;
            }

            if (context.Credentials != null)
            {
                await Next(_next, context);
                return;
            }

            // No credentials yet, so the request goes out with a plain handler and no
            // authorization header.
            await Download(context, new CustomHttpClientHandler(), null);
        }

        public async Task Download(DownloadFileContext context, HttpClientHandler handler,
            AuthenticationHeaderValue authHeaderValue)
        {
            // An OperationCanceledException thrown by GetAsync also lands here, so cancellation
            // during the request is logged and counted as a failure.
            try
            {
                await DownloadImpl(context, handler, authHeaderValue);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "DownloadFile", "ExceptionDirectDownload", 34,
                    true);
                DownloadFail();
            }
        }

        private async Task DownloadImpl(DownloadFileContext context, HttpClientHandler handler,
            AuthenticationHeaderValue authHeaderValue)
        {
            CreateClient(handler, authHeaderValue);
            LogHelper.Information("Downloading direct file '" + DownloadFile.ServerPath + "'...",
                "DownloadFile", "FileDownload",
                43, true);

            // ResponseHeadersRead lets the status be checked before the body is read, and the body
            // is then streamed instead of buffered.
            using (HttpResponseMessage response =
                (await Client.GetAsync(DownloadFile.ServerPath, HttpCompletionOption.ResponseHeadersRead,
                    context.CancellationToken)))
            {
                LogHelper.Information(
                    "HttpStatusCode: '" + Enum.GetName(typeof(HttpStatusCode), response.StatusCode) + "'.",
                    "DownloadFile", "FileDownload", 47, true);
                // If cancellation arrives after the headers, this returns without failing, and the
                // using block disposes the response.
                if (context.CancellationToken.IsCancellationRequested)
                {
                    return;
                }

                switch (response.StatusCode)
                {
                    case HttpStatusCode.Unauthorized:
                    case HttpStatusCode.Forbidden:
                        // For ZaltaVan company files a refusal is final and flagged as forbidden;
                        // otherwise the chain retries with the next handler, which can ask for
                        // credentials.
                        if (DownloadFile.IsZaltaVanCompany)
                        {
                            DownloadFile.DownloadFailedWithForbidden = true;
                            DownloadFail();
                        }
                        else
                        {
                            context.Unauthorized = true;
                            await Next(_next, context);
                        }

                        break;
                    case HttpStatusCode.NotFound:
                        DownloadFail();
                        break;
                    // Any other status, a 500 included, is passed to the file writer as content.
                    default:
                        await DownloadFileFromResponse(response, context.CancellationToken);
                        break;
                }
            }
        }
    }
}
