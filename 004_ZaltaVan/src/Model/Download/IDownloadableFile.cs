/*
 * A downloadable file exposes its DownloadFile, settable IsChecked, IsToDownload, IsDownloading
 * and IsDownloaded flags, and a ProgressPercentage with string forms for percentage and size.
 */
using System;
using System.Threading.Tasks;
using ZaltaVan.Model.Files;
using ZaltaVan.ViewModels.Managers;

namespace ZaltaVan.Model.Download
{

    public interface IDownloadableFile
    {
        DownloadFile DownloadFile { get; }
        bool IsDownloaded { get; set; }
        string FileSizeStr { get; }
        int ProgressPercentage { get; set; }
        string ProgressPercentageStr { get; }
        bool IsToDownload { get; set; }
        bool IsDownloading { get; set; }
        bool IsChecked { get; set; }
        /// <summary>
        /// The event argument is the IDownloadableFile itself, so a listener can tell which file
        /// finished.
        /// </summary>
        void Initialize(EventHandler<IDownloadableFile> downloadCompletedEventHandler);
        Task DownloadAsync(DownloadFileContext context);
    }
}
