/*
 * Brings server-listed files up to date on disk, but only after the license server has answered.
 * For each handler, TryDownloadFiles first drops recorded settings, and their local files, that
 * the handler no longer lists. It then deletes local copies whose recorded modification date
 * differs from the listed one and queues every missing file for DownloadFilesHelper. The
 * completion callback, OnDownloadCompleted, rebuilds the settings list from the handler's full
 * file list and saves it back to that handler. The singleton keeps no state of its own: all
 * settings live in the handlers.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Files;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Download;
using ZaltaVan.ViewModels.Managers;
using PuCommon.Model.Helpers;

#endregion

namespace ZaltaVan.Model.DownloadFiles {
    public class DownloadFilesManager {
        /// <summary>
        /// Volatile, together with the locked second null check in Instance, means a thread never
        /// sees a half-built instance and two racing threads cannot each create one.
        /// </summary>
        private static volatile DownloadFilesManager _instance;
        private DownloadFilesManager() {}
        private static readonly object Lock = new object();
        public static DownloadFilesManager Instance {
            get {
                if (_instance == null) {
                    lock (Lock) {
                        if (_instance == null) {
                            _instance = new DownloadFilesManager();
                        }
                    }
                }
                return _instance;
            }
        }
        public void TryDownloadDownloadFiles(IEnumerable<IServerFilesHandler> serverFilesHandlers) {
            try {
                // Only an explicit true goes on; null (no answer yet) and false both return before
                // any handler is touched.
                if (LicenseManager.Instance.HasServerResponse.HasValue) {
                    var hasServerResponse = LicenseManager.Instance.HasServerResponse.Value;
                    if (!hasServerResponse) {
                        return;
                    }
                } else {
                    return;
                }
                // Handlers run in order; an exception from one, including the rethrow after a
                // failed delete, ends the loop for the rest and is only logged below.
                foreach (var serverFilesHandler in serverFilesHandlers) {
                    TryDownloadFiles(serverFilesHandler);
                }
            } catch (Exception e) {
                LogHelper.Error(e, Constants.LOGGER_SHEET, Constants.LOGGER_CATEGORY_PROCESS);
            }
        }
        private void TryDownloadFiles(IServerFilesHandler serverFilesHandler) {
            // The full list, not just this application's files, is handed to the callback so that
            // it can rebuild settings for every listed file.
            var allDownloadFiles = serverFilesHandler.GetDownloadFiles();
            var currentApplicationDownloadFiles = serverFilesHandler.GetCurrentApplicationDownloadFiles();
            // A null list skips pruning too, while an empty list still prunes and then starts an
            // empty download.
            if (currentApplicationDownloadFiles == null) {
                return;
            }

            // Pruning runs before the settings are read on the next line, so removed entries
            // cannot be matched below.
            DeleteOldDownloadFilesIfNeeded(serverFilesHandler);
            var previousDownloadFilesSettings = serverFilesHandler.GetDownloadFilesSettings();
            var downloadableFiles = new List<IDownloadableFile>();
            foreach (var downloadFile in currentApplicationDownloadFiles) {
                if (string.IsNullOrWhiteSpace(downloadFile.ServerPath)) {
                    continue;
                }

                if (string.IsNullOrWhiteSpace(downloadFile.LocalPath)) {
                    continue;
                }

                // Environment variables are expanded only for disk access; settings are matched on
                // the unexpanded LocalPath.
                var localPath = EnvironmentVariableHelper.ExpandEnvironmentVariables(downloadFile.LocalPath);
                var directoryName = Path.GetDirectoryName(localPath);
                // The directory is never created: if it is missing, a warning is logged and the
                // file is skipped.
                if (!Directory.Exists(directoryName)) {
                    LogHelper.Warning(Constants.END_OF_LINE + "Working directory : " + directoryName + Constants.FOR_EXCEL_DOWNLOAD, Constants.LOGGER_SHEET,
                        Constants.LOGGER_CATEGORY_OFFICE);
                    continue;
                }

                if (File.Exists(localPath)) {
                    // With no matching record the date falls back to string.Empty, so an existing
                    // file with a non-empty listed date is deleted and fetched again. For example,
                    // recorded "A" against listed "B" deletes the file, while "B" against "B"
                    // keeps it.
                    var previousDownloadFileSettings =
                        (previousDownloadFilesSettings?.FirstOrDefault(m => m.IsEqual(downloadFile.LocalPath, downloadFile.ServerPath)))
                        ?.ModificationDate ?? string.Empty;
                    if (previousDownloadFileSettings != downloadFile.ModificationDate) {
                        try {
                            File.Delete(localPath);
                        } catch (Exception) {
                            LogHelper.Warning(Constants.UNABLE_TO_DELETE + localPath + Constants.RESTART_EXCEL + OfficeGlobals.Instance.PuOfficeApplication.Name + Constants.TO_CONTINUE,
                                Constants.LOGGER_SHEET, Constants.LOGGER_CATEGORY_OFFICE);
                            // Rethrowing abandons this handler's download and all later handlers.
                            throw;
                        }
                    }
                }

                // File can be redownloaded at this point
                if (!File.Exists(localPath)) {
                    var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(localPath);
                    var extension = Path.GetExtension(localPath);
                    var downloadableFile = new BaseDownloadFile(fileNameWithoutExtension, downloadFile.Name, extension, downloadFile.ServerPath, directoryName, downloadFile.ModificationDate,
                        downloadFile.Name);
                    var downloadFileViewModel = DownloadFileViewModelFactory.Create(downloadableFile, true);
                    downloadableFiles.Add(downloadFileViewModel);
                } else {
                    downloadFile.CheckFileNotDownloaded();
                }
            }

            // Called even with an empty list; the lambda captures the handler, its full list and
            // the previous settings for the rebuild.
            DownloadFilesHelper.Instance.DownloadFiles(downloadableFiles, false, DownloadContext.DownloadFiles, false,
                downloadFilesView => OnDownloadCompleted(downloadFilesView, serverFilesHandler, allDownloadFiles, previousDownloadFilesSettings));
        }
        private void OnDownloadCompleted(IDownloadFileResult downloadFilesView, IServerFilesHandler serverFilesHandler, IEnumerable<PuDownloadFile> allDownloadFiles,
            IEnumerable<PuDownloadFileSettings> previousDownloadFilesSettings) {
            // A null result leaves the saved settings as pruning left them.
            if (downloadFilesView == null) {
                return;
            }

            var downloadFilesSettings = new List<PuDownloadFileSettings>();
            // Walks every listed file, so entries not downloaded this time can still keep their
            // previous record.
            foreach (var downloadFile in allDownloadFiles) {
                var successfullyDownloadedFile =
                    downloadFilesView.SuccessfullyDownloadedFiles.FirstOrDefault(d => downloadFile.IsEqual(d.LocalPath, d.ServerPath));
                if (successfullyDownloadedFile != null) {
                    // A downloaded file that fails this check is deleted at its expanded path and
                    // keeps its old record, so the next run compares against the old date again.
                    var fileAreOk = downloadFile.CheckFileAfterDownload(successfullyDownloadedFile.LocalPath, successfullyDownloadedFile.ModificationDate);
                    if (!fileAreOk) {
                        var resultDelete = FileHelper.Delete(EnvironmentVariableHelper.ExpandEnvironmentVariables(downloadFile.LocalPath));
                        KeepPreviousSetting(previousDownloadFilesSettings, downloadFile, downloadFilesSettings);
                        continue;
                    }

                    var downloadFileSettings = new PuDownloadFileSettings {
                        Name = successfullyDownloadedFile.DisplayName,
                        LocalPath = successfullyDownloadedFile.LocalPath,
                        ServerPath = successfullyDownloadedFile.ServerPath,
                        ModificationDate = successfullyDownloadedFile.ModificationDate.ToLongDate()
                    };
                    downloadFilesSettings.Add(downloadFileSettings);
                } else {
                    KeepPreviousSetting(previousDownloadFilesSettings, downloadFile, downloadFilesSettings);
                }
            }

            // This replaces the whole list: a file with neither a fresh download nor a previous
            // record ends up with no entry.
            serverFilesHandler.SetDownloadFilesSettings(downloadFilesSettings);
        }
        private void KeepPreviousSetting(IEnumerable<PuDownloadFileSettings> previousDownloadFilesSettings, PuDownloadFile downloadFile,
            List<PuDownloadFileSettings> downloadFilesSettings) {
            // Matches on the same local and server pair; if nothing matches, nothing is added.
            var alreadyDownloadedFile = previousDownloadFilesSettings.FirstOrDefault(mts => mts.IsEqual(downloadFile.LocalPath, downloadFile.ServerPath));
            if (alreadyDownloadedFile != null) {
                downloadFilesSettings.Add(alreadyDownloadedFile);
            }
        }
        private static void DeleteOldDownloadFilesIfNeeded(IServerFilesHandler serverFilesHandler) {
            var downloadFilesSettings = new List<PuDownloadFileSettings>();
            // Checks against the handler's full list, so files of other applications are not
            // pruned.
            var allCurrentDownloadFiles = serverFilesHandler.GetDownloadFiles();
            var areDownloadFilesSettingsModified = false;
            foreach (var previousDownloadFilesSetting in serverFilesHandler.GetDownloadFilesSettings()) {
                if (!allCurrentDownloadFiles.Any(smt => smt.IsEqual(previousDownloadFilesSetting.LocalPath, previousDownloadFilesSetting.ServerPath))) {
                    FileHelper.Delete(EnvironmentVariableHelper.ExpandEnvironmentVariables(previousDownloadFilesSetting.LocalPath));
                    areDownloadFilesSettingsModified = true;
                    continue;
                }

                downloadFilesSettings.Add(previousDownloadFilesSetting);
            }

            // Saves only when an entry was dropped; otherwise the stored list stays as it is.
            if (areDownloadFilesSettingsModified) {
                serverFilesHandler.SetDownloadFilesSettings(downloadFilesSettings);
            }
        }
    }
}
