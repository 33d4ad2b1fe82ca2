/*
 * Declares access to server download files and their settings. Files come back as PuDownloadFile
 * sequences. Settings are read as a sequence and written back as a List.
 */
using ZaltaVan.Model.DownloadFiles;
using System.Collections.Generic;

namespace ZaltaVan.Model.Server
{
    public interface IServerFilesHandler
    {
        bool SharePointLimitedRightsRequired { get; }
        // ReSharper disable once UnusedMember.Global
        IEnumerable<PuDownloadFile> GetCurrentApplicationDownloadFiles();
        IEnumerable<PuDownloadFile> GetDownloadFiles();
        IEnumerable<PuDownloadFileSettings> GetDownloadFilesSettings();
        void SetDownloadFilesSettings(List<PuDownloadFileSettings> downloadFileSettings);
    }
}
