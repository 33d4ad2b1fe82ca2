/*
 * Base for download steps chained through a shared DownloadFileContext. Subclasses implement
 * Download, report progress by raising the event through OnProgressChanged, and call Next to hand
 * the context on. When no handler is left, the DownloadFile is logged and flagged as failed.
 */
using Microsoft.Identity.Client;
using ZaltaVan.Model.Files;
using ZaltaVan.ViewModels.Interfaces;
using System.Threading.Tasks;

namespace ZaltaVan.ViewModels.Managers
{
    internal abstract class DownloadFileBase
    {
        public delegate void DownloadFileOnProgressionChanged(long? totalFileSize, long totalBytesDownloaded, double? progressPercentage);

        public event DownloadFileOnProgressionChanged DownloadFileOnProgressionChangedEvent;

        protected DownloadFile DownloadFile { get; }

        protected DownloadFileBase(DownloadFile downloadFile)
        {
            DownloadFile = downloadFile;
        }


        protected void OnProgressChanged(long? totalFileSize, long totalBytesDownloaded, double? progressPercentage)
        {
            DownloadFileOnProgressionChangedEvent?.Invoke(totalFileSize, totalBytesDownloaded, progressPercentage);
        }

        public abstract Task Download(DownloadFileContext context);

        protected async Task Next(IDownloadHandler next, DownloadFileContext context)
        {
            // A null next ends the chain, so the file is marked failed rather than downloaded.
            if (next != null)
            {
                await next.Download(context);
            }
            else
            {

                DownloadFail();
            }
        }

        protected void DownloadFail()
        {
            PuCommon.Model.Logging.LogHelper.Information("Failed Downloading for item " + DownloadFile.ServerPath + " : Token");
            // Failure is only recorded on the file, not thrown, so callers read DownloadFailed.
            DownloadFile.DownloadFailed = true;
        }
    }
}
