/*
 * Builds a fixed sequence of seven downloaders for one DownloadFile and returns its head. The
 * first four work without credentials: file system, Graph shared items, Graph files and direct
 * HTTP. The last three are credentialed variants. Each is linked to the one after it through
 * SetNext. An optional progress callback is attached to every link.
 */
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Files;
using ZaltaVan.ViewModels.Managers;

namespace ZaltaVan.Model.DownloadFiles
{
    static class DownloadFileBaseProvider
    {
        /// <summary>Creates the downloader chain.</summary>
        /// <param name="downloadFile">The download file.</param>
        /// <param name="limitedRightsRequired">if set to <c>true</c> [limited rights required].</param>
        /// <param name="onProgressionChanged">The on progression changed.</param>
        public static DownloadFileBase CreateDownloaderChain(DownloadFile downloadFile, bool limitedRightsRequired, DownloadFileBase.DownloadFileOnProgressionChanged onProgressionChanged)
        {
            //Kette der Downloader erstellen.
            var first = new FileSystemDirectDownload(downloadFile);
            // Only the Graph-based downloaders receive limitedRightsRequired; the file-system and
            // HTTP ones are built from downloadFile alone.
            var download1 = new SharepointGraphSharedItemsDownload(downloadFile, limitedRightsRequired);
            var downloadGraphF = new SharepointGraphFilesDownload(downloadFile, limitedRightsRequired);

            var download2 = new HttpDirectDownloadFile(downloadFile);

            // The credentialed group reverses the Graph order used above, with the files
            // downloader placed before the shared-items downloader.
            var downloaderWithCredentials = new SharepointGraphFilesDownloadWithCredentials(downloadFile, limitedRightsRequired);
            var download1WithCredentials = new SharepointGraphSharedItemsDownloadWithCredentials(downloadFile, limitedRightsRequired);
            var download2WithCredentials = new HttpDirectDownloadWithCredentials(downloadFile);
            
            first.SetNext(download1);
            download1.SetNext(downloadGraphF);

            downloadGraphF.SetNext(download2);

            download2.SetNext(downloaderWithCredentials);
            downloaderWithCredentials.SetNext(download1WithCredentials);
            download1WithCredentials.SetNext(download2WithCredentials);

            // A null callback leaves every event unsubscribed. Otherwise all seven links get the
            // same handler, so progress is reported from whichever link raises it.
            if (onProgressionChanged != null)
            {
                first.DownloadFileOnProgressionChangedEvent += onProgressionChanged;
                download2.DownloadFileOnProgressionChangedEvent += onProgressionChanged;
                download2WithCredentials.DownloadFileOnProgressionChangedEvent += onProgressionChanged;
                downloaderWithCredentials.DownloadFileOnProgressionChangedEvent += onProgressionChanged;
                download1.DownloadFileOnProgressionChangedEvent += onProgressionChanged;
                download1WithCredentials.DownloadFileOnProgressionChangedEvent += onProgressionChanged;
                downloadGraphF.DownloadFileOnProgressionChangedEvent += onProgressionChanged;
            }

            // Callers receive only the file-system downloader; the other links are reachable
            // solely through the SetNext references.
            return first;
        }

    }
}
