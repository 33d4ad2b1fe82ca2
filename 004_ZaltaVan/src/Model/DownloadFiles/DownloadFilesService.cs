/*
 * Turns lists of server files into local downloads and records which ones failed. DownloadFiles
 * first filters the list through GetDownloadableFiles, which also records rejected files in
 * DownloadsDictionary, grouped by download context and then by failure reason. It then builds a
 * DownloadFilesView on the UI thread and either shows it as a dialog or runs it directly.
 * TryDownloadDownloadFiles drives the automatic sync for each server files handler in order: it
 * deletes local files the server no longer lists, queues the files whose stored settings show they
 * are stale, and once the download finishes writes back one setting per file.
 */
using FileHelper = PuCommon.Model.IO.FileHelper;
using ZaltaVan.Model.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Files;
using ZaltaVan.Properties;
using ZaltaVan.ViewModels.Managers;
using ZaltaVan.Views.Managers;

namespace ZaltaVan.Model.DownloadFiles
{
    public class DownloadFilesService : IDownloadFilesService
    {
        private readonly IUserSettingsManagerPu _userSettingsManagerPu;

        public DownloadFilesService(IUserSettingsManagerPu userSettingsManagerPu)
        {
            _userSettingsManagerPu = userSettingsManagerPu;
            // Starts empty. GetDownloadableFiles adds the entry for a context, and it must run
            // before any code indexes DownloadsDictionary[downloadContext] directly, as the
            // progress branch of DownloadFiles does.
            DownloadsDictionary = new Dictionary<DownloadContext, Dictionary<DownloadDetail, List<DownloadFile>>>();
        }

        /// <summary>
        /// Same as the full overload, with shareCredentials false and no grouping.
        /// </summary>
        public void DownloadFiles(List<IDownloadableFile> downloadFiles, bool takeLazyDownload, DownloadContext downloadContext, bool showProgress, Action<IDownloadFileResult> onDownloadCompleted)
        {
            DownloadFiles(downloadFiles, takeLazyDownload, false, downloadContext, showProgress, onDownloadCompleted);
        }

        /// <summary>
        /// Same as the full overload, with grouping off and an empty group name.
        /// </summary>
        public void DownloadFiles(List<IDownloadableFile> downloadFiles, bool takeLazyDownload, bool shareCredentials, DownloadContext downloadContext, bool showProgress, Action<IDownloadFileResult> onDownloadCompleted)
        {
            DownloadFiles(downloadFiles, takeLazyDownload, shareCredentials, false, string.Empty, downloadContext, showProgress, onDownloadCompleted);
        }

        #region IDownloadFilesService Members

        /// <summary>
        /// Outlives single calls. A file whose server path was recorded under any reason in a
        /// context is filtered out of every later call for that context, so a failed file is not
        /// retried there.
        /// </summary>
        public Dictionary<DownloadContext, Dictionary<DownloadDetail, List<DownloadFile>>> DownloadsDictionary { get; }

        public void DownloadFiles(List<IDownloadableFile> downloadFiles, bool takeLazyDownload, bool shareCredentials, bool groupedFiles, string groupedFilesName, DownloadContext downloadContext, bool showProgress, Action<IDownloadFileResult> onDownloadCompleted)
        {
            downloadFiles = GetDownloadableFiles(downloadFiles, downloadContext);
            if (downloadFiles.Count == 0)
            {
                // Null tells the callback that nothing was downloaded. OnDownloadCompleted returns
                // early on null, so the stored settings stay as they are.
                onDownloadCompleted?.Invoke(null);
                return;
            }

            DispatcherContext.Dispatcher.ExecuteOnUIThread(() =>
            {
                var downloadFilesView = new DownloadFilesView(_userSettingsManagerPu, downloadFiles, takeLazyDownload,
                    shareCredentials, groupedFiles, groupedFilesName, showProgress, onDownloadCompleted);
                if (showProgress)
                {
                    // The dialog result is not used. Once the modal dialog closes, each failed
                    // file is appended to the DownloadFailed list of this context, which
                    // GetDownloadableFiles has already created.
                    bool? downloadSucceeded = DialogHelper.Instance.ShowAsOfficeDialog(downloadFilesView);
                    foreach (DownloadFile downloadFileFailed in downloadFilesView.FailedDownloadFiles)
                    {
                        if (!DownloadsDictionary[downloadContext].TryGetValue(DownloadDetail.DownloadFailed, out var downloadFailedList))
                        {
                            DownloadsDictionary[downloadContext][DownloadDetail.DownloadFailed] = new List<DownloadFile>();
                        }

                        DownloadsDictionary[downloadContext][DownloadDetail.DownloadFailed].Add(downloadFileFailed);
                    }
                }
                else
                {
                    // With no progress dialog, the download runs directly and failures are not
                    // added to DownloadsDictionary. Results reach the caller only through the
                    // callback passed to the view.
                    downloadFilesView.TryDownloadAll();
                }
            });
        }

        /// <summary>
        /// Does nothing until the license manager holds a server response, and nothing when that
        /// response is false. Every exception is logged and swallowed, so an exception from one
        /// handler stops the handlers after it.
        /// </summary>
        public void TryDownloadDownloadFiles(IEnumerable<IServerFilesHandler> serverFilesHandlers)
        {
            try
            {
                if (!LicenseManager.Instance.HasServerResponse.HasValue)
                {
                    return;
                }

                if (!LicenseManager.Instance.HasServerResponse.Value)
                {
                    // If a server response is present, but no connection to server is possible then we don't need to try to download downloadFiles
                    return;
                }

                foreach (IServerFilesHandler serverFilesHandler in serverFilesHandlers)
                {
                    TryDownloadFiles(serverFilesHandler);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, PuConstants.PROVIDED_SOURCE_NAME_CALLER);
            }
        }

        #endregion IDownloadFilesService Members

        /// <summary>
        /// Lowercased local paths are the dedup key. Example: "C:\T\A.xlsx" first, then
        /// "c:\t\a.xlsx" with the same server path: the second is dropped at the last check. If its
        /// server path differs, it is recorded as DownloadFailedMultiServerPath and not downloaded.
        /// </summary>
        private List<IDownloadableFile> GetDownloadableFiles(List<IDownloadableFile> downloadFiles, DownloadContext downloadContext)
        {
            var filteredDownloadFiles = new List<IDownloadableFile>();
            var filesProcessed = new Dictionary<string, DownloadFile>();
            if (!DownloadsDictionary.TryGetValue(downloadContext, out _))
            {
                DownloadsDictionary[downloadContext] = new Dictionary<DownloadDetail, List<DownloadFile>>();
            }

            foreach (IDownloadableFile downloadFileVm in downloadFiles)
            {
                // A file with no server path is recorded as a failure and can never be queued.
                if (!downloadFileVm.DownloadFile.HasServerPath)
                {
                    if (!DownloadsDictionary[downloadContext].TryGetValue(DownloadDetail.DownloadFailedNoServerPath, out var downloadFailedList))
                    {
                        DownloadsDictionary[downloadContext][DownloadDetail.DownloadFailedNoServerPath] = new List<DownloadFile>();
                    }

                    DownloadsDictionary[downloadContext][DownloadDetail.DownloadFailedNoServerPath].Add(downloadFileVm.DownloadFile);
                }
                else
                {
                    var localPathLower = downloadFileVm.DownloadFile.LocalPath.ToLower();
                    if (filesProcessed.TryGetValue(localPathLower, out DownloadFile potentialSameDownloadFile)
                        && potentialSameDownloadFile.LocalPath.ToLower() == localPathLower)
                    {
                        if (potentialSameDownloadFile.ServerPath != downloadFileVm.DownloadFile.ServerPath)
                        {
                            if (!DownloadsDictionary[downloadContext].TryGetValue(DownloadDetail.DownloadFailedMultiServerPath, out var downloadFailedList))
                            {
                                DownloadsDictionary[downloadContext][DownloadDetail.DownloadFailedMultiServerPath] = new List<DownloadFile>();
                            }

                            DownloadsDictionary[downloadContext][DownloadDetail.DownloadFailedMultiServerPath].Add(downloadFileVm.DownloadFile);
                            continue;
                        }
                    }

                    // Skips any file whose server path already sits in any failure list for this
                    // context, including lists filled by earlier calls.
                    if (DownloadsDictionary[downloadContext].Values.Any(v => v.Any(dv => dv.ServerPath == downloadFileVm.DownloadFile.ServerPath)))
                    {
                        continue;
                    }

                    // A file that cannot be downloaded still claims its local path. A later entry
                    // with the same path is then dropped, or flagged as a multi-server conflict if
                    // its server path differs.
                    if (!downloadFileVm.DownloadFile.CanDownload)
                    {
                        filesProcessed[localPathLower] = downloadFileVm.DownloadFile;
                        continue;
                    }

                    // The first downloadable entry for a local path wins.
                    if (!filesProcessed.TryGetValue(localPathLower, out _))
                    {
                        filesProcessed[localPathLower] = downloadFileVm.DownloadFile;
                        filteredDownloadFiles.Add(downloadFileVm);
                    }
                }
            }

            return filteredDownloadFiles;
        }

        /// <summary>
        /// Does nothing, not even the cleanup, when the handler returns null for the current
        /// application's files. The cleanup runs before the settings are read, so
        /// previousDownloadFilesSettings already excludes entries for files that were just deleted.
        /// </summary>
        private void TryDownloadFiles(IServerFilesHandler serverFilesHandler)
        {
            IEnumerable<PuDownloadFile> allDownloadFiles = serverFilesHandler.GetDownloadFiles();
            IEnumerable<PuDownloadFile> currentApplicationDownloadFiles = serverFilesHandler.GetCurrentApplicationDownloadFiles();
            if (currentApplicationDownloadFiles == null)
            {
                return;
            }

            DeleteOldDownloadFilesIfNeeded(serverFilesHandler);

            IEnumerable<PuDownloadFileSettings> previousDownloadFilesSettings = serverFilesHandler.GetDownloadFilesSettings();
            var downloadFiles = new List<IDownloadableFile>();
            foreach (PuDownloadFile downloadFile in currentApplicationDownloadFiles)
            {
                // An entry needs both a server path and a local path to be considered.
                if (string.IsNullOrWhiteSpace(downloadFile.ServerPath))
                {
                    continue;
                }

                if (string.IsNullOrWhiteSpace(downloadFile.LocalPath))
                {
                    continue;
                }

                string localPath = WindowsPathHelper.NormalizePath(downloadFile.LocalPath);
                string directory = System.IO.Path.GetDirectoryName(localPath);
                // Downloads only go into folders that already exist. For a missing folder the
                // entry is skipped with a logged warning.
                if (!System.IO.Directory.Exists(directory))
                {
                    LogHelper.Warning("Impossible de synchroniser des fichiers dans le dossier '" + directory + "' qui n'existe pas.");
                    continue;
                }

                // DownloadNeeded compares the file against the stored settings. A file that is
                // current gets CheckFileNotDownloaded, which lets a subclass act on the existing
                // local copy.
                if (downloadFile.DownloadNeeded(previousDownloadFilesSettings))
                {
                    string name = System.IO.Path.GetFileNameWithoutExtension(localPath);
                    string extension = System.IO.Path.GetExtension(localPath);
                    // The normalized local path is split into the name without its extension, the
                    // extension, and the directory.
                    downloadFiles.Add(DownloadFileViewModelFactory.Create(new BaseDownloadFile(name, downloadFile.Name, extension, downloadFile.ServerPath,
                         directory, downloadFile.ModificationDate, downloadFile.Name), true, serverFilesHandler.SharePointLimitedRightsRequired));
                }
                else
                {
                    downloadFile.CheckFileNotDownloaded();
                }
            }

            // Runs silently under DownloadContext.DownloadFiles. The callback captures every file
            // the handler lists, not only the current application's ones, so settings for the
            // other files are carried over too.
            DownloadFiles(downloadFiles, false, DownloadContext.DownloadFiles, false, downloadFilesView => OnDownloadCompleted(downloadFilesView, serverFilesHandler, allDownloadFiles, previousDownloadFilesSettings));
        }

        /// <summary>
        /// Rebuilds the whole settings list. A file that was downloaded and passes
        /// CheckFileAfterDownload gets a fresh setting. A file that fails that check is deleted and
        /// keeps its previous setting. A file that was not downloaded keeps its previous setting,
        /// or drops out if it had none. The result replaces the handler's stored settings.
        /// </summary>
        private void OnDownloadCompleted(IDownloadFileResult downloadFilesView, IServerFilesHandler serverFilesHandler, IEnumerable<PuDownloadFile> allDownloadFiles, IEnumerable<PuDownloadFileSettings> previousDownloadFilesSettings)
        {
            if (downloadFilesView == null)
            {
                return;
            }

            var downloadFilesSettings = new List<PuDownloadFileSettings>();

            foreach (PuDownloadFile downloadFile in allDownloadFiles)
            {
                // Matching uses the file's own IsEqual. Template files override it to ignore the
                // extension.
                DownloadFile successfullyDownloadedFile = downloadFilesView.SuccessfullyDownloadedFiles.FirstOrDefault(d => downloadFile.IsEqual(d.LocalPath, d.ServerPath));
                if (successfullyDownloadedFile != null)
                {
                    if (!downloadFile.CheckFileAfterDownload(successfullyDownloadedFile.LocalPath, successfullyDownloadedFile.ModificationDate))
                    {
                        // When the post-download check fails, the file at downloadFile.LocalPath
                        // is deleted. Template subclasses may already have set that path to the
                        // downloaded location.
                        bool fileDeleted = FileHelper.Delete(downloadFile.LocalPath);
                        KeepPreviousSetting(previousDownloadFilesSettings, downloadFile, downloadFilesSettings);
                        continue;
                    }
                    // The date is stored as the string from ToLongDate. Later download-needed
                    // checks compare ModificationDate against this string.
                    var downloadFileSettings = new PuDownloadFileSettings(successfullyDownloadedFile.DisplayName,
                        successfullyDownloadedFile.LocalPath, successfullyDownloadedFile.ServerPath, successfullyDownloadedFile.ModificationDate.ToLongDate());
                    downloadFilesSettings.Add(downloadFileSettings);
                }
                else
                {
                    KeepPreviousSetting(previousDownloadFilesSettings, downloadFile, downloadFilesSettings);
                }
            }

            serverFilesHandler.SetDownloadFilesSettings(downloadFilesSettings);
        }

        private void KeepPreviousSetting(IEnumerable<PuDownloadFileSettings> previousDownloadFilesSettings, PuDownloadFile downloadFile, List<PuDownloadFileSettings> downloadFilesSettings)
        {
            // The previous setting is found through the settings' IsEqual on this file's local and
            // server paths. If none matches, nothing is added.
            PuDownloadFileSettings previousDownloadFileSettings = previousDownloadFilesSettings.FirstOrDefault(mts => mts.IsEqual(downloadFile.LocalPath, downloadFile.ServerPath));
            if (previousDownloadFileSettings != null)
            {
                downloadFilesSettings.Add(previousDownloadFileSettings);
            }
        }

        /// <summary>
        /// Example: the stored settings hold A and B, and the server lists only A. B's local file
        /// is deleted and the settings are saved as [A]. If every stored entry is still listed, the
        /// settings are not rewritten.
        /// </summary>
        private static void DeleteOldDownloadFilesIfNeeded(IServerFilesHandler serverFilesHandler)
        {
            var filesSettingToRemain = new List<PuDownloadFileSettings>();
            IEnumerable<PuDownloadFile> allDownloadFiles = serverFilesHandler.GetDownloadFiles();
            bool shouldRemoveFilesValue = false;
            foreach (PuDownloadFileSettings fileTemplatesSettings in serverFilesHandler.GetDownloadFilesSettings())
            {
                if (!allDownloadFiles.Any(sdf => sdf.IsEqual(fileTemplatesSettings.LocalPath, fileTemplatesSettings.ServerPath)))
                {
                    FileHelper.Delete(WindowsPathHelper.NormalizePath(fileTemplatesSettings.LocalPath));
                    shouldRemoveFilesValue = true;
                    continue;
                }

                filesSettingToRemain.Add(fileTemplatesSettings);
            }

            if (shouldRemoveFilesValue)
            {
                serverFilesHandler.SetDownloadFilesSettings(filesSettingToRemain);
            }
        }
    }
}
