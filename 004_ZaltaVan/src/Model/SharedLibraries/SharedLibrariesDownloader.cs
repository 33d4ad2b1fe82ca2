/*
 * Downloads each shared archive library whose file is not yet present locally, then extracts every
 * downloaded archive into its library's folder. The public entry point logs any exception from the
 * work instead of passing it to the caller. A failed extraction is reported as an error
 * notification and does not stop the other archives from being extracted.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.IO;
using System;
using System.Collections.Generic;
using System.IO;
using PuTranslations.Properties;
using ZaltaVan.Model.Download;
using ZaltaVan.ViewModels.Managers;
using ZaltaVan.Model.Library;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;

namespace ZaltaVan.Model.SharedLibraries
{
  internal static class SharedLibrariesDownloader
  {
    public static void DownloadSharedArchiveLibraries(IEnumerable<ISharedLibrary> sharedLibraries,
      IDownloadFilesService downloadFilesService, INotificationManager notificationManager,
      DownloadContext downloadContext, bool sharePointLimitedRightsRequired)
    {
      try
      {
        DownloadSharedArchiveLibrariesImpl(sharedLibraries, downloadFilesService, notificationManager, downloadContext, sharePointLimitedRightsRequired);
      }
      catch (Exception ex)
      {
        LogHelper.Error(ex, string.Empty, true);
      }
    }

    private static void DownloadSharedArchiveLibrariesImpl(IEnumerable<ISharedLibrary> sharedLibraries,
      IDownloadFilesService downloadFilesService, INotificationManager notificationManager,
      DownloadContext downloadContext, bool sharePointLimitedRightsRequired)
    {
      var filesToDownload = new List<IDownloadableFile>();
      foreach (var archiveFileServerLibrary in sharedLibraries)
      {
        // FileExist is read for each library, and libraries already on disk are skipped entirely.
        if (!archiveFileServerLibrary.FileExist)
        {
          // The folder is created first so the download has a target folder.
          Directory.CreateDirectory(archiveFileServerLibrary.LocalFolder);
          filesToDownload.Add(DownloadFileViewModelFactory
            .Create(new PuLibraryFile(archiveFileServerLibrary,
              downloadContext.GetPleaseProvideCredentialsTranslation()), true, sharePointLimitedRightsRequired));
        }
      }

      // When everything is already local, the download service and the decompressor are never
      // called.
      if (filesToDownload.Count == 0)
        return;

      // All pending files go to the service in one call. Extraction starts only after this call
      // returns.
      downloadFilesService.DownloadFiles(filesToDownload, false, true,
        downloadContext, true);

      var decompressor = new SharpCompressDecompressor();

      foreach (var downloadableFile in filesToDownload)
      {
        try
        {
          // Each archive is extracted into the same folder it was downloaded to.
          decompressor.Decompress(downloadableFile.DownloadFile.LocalPath,
            downloadableFile.DownloadFile.LocalFolder);
        }
        catch (Exception ex)
        {
          // The message includes the archive path and the exception text, so the user can see
          // which file failed.
          notificationManager.AddNotification(new Notification(
            string.Format(
              Translations
                .NOTIFICATION_TEXT_FAILED_TO_DECOMPRESS_THE_FILE_X_COLON_Y_PLEASE_BE_SURE_THE_FILE_FORMAT_IS_ONE_OF_THE_SUPPORTED_ARCHIVE_FILE_FORMATS,
              downloadableFile.DownloadFile.LocalPath, ex.Message),
            Translations
              .NOTIFICATION_TITLE_FAILED_TO_DECOMPRESS_THE_FILE_X_COLON_Y_PLEASE_BE_SURE_THE_FILE_FORMAT_IS_ONE_OF_THE_SUPPORTED_ARCHIVE_FILE_FORMATS,
            NotificationType.Error, NotificationIcon.Error), true);
        }
      }
    }
  }
}
