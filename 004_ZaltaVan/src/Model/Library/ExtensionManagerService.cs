/*
 * Keeps the local extension files in step with the extension list in ServerManager.Instance.
 * DownloadExtensionsIfNeeded queues server entries that have a known extension prefix and no file
 * on disk. It passes them to the download service with DownloadCompleted as the callback. That
 * callback raises notifications, then runs DeleteOldExtensions, which compares date-stamped local
 * files with the server entries and then calls DeleteInvalidExtensions. Last, it sends the type of
 * each newly downloaded extension through the messenger.
 */
using DateTimeHelper = PuCommon.Model.DateAndTime.DateTimeHelper;
using FileHelper = PuCommon.Model.IO.FileHelper;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model.Download;
using ZaltaVan.ViewModels.Managers;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model;
using PuCommon.Model.DateAndTime;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuTranslations.Properties;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Model.Files;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.Library
{
    public class ExtensionManagerService : IExtensionManagerService
    {
        private readonly IDownloadFilesService _downloadFilesService;
        private readonly IEmailActions _emailActions;
        private readonly IExtensionsLoaderService _extensionsLoaderService;
        private readonly ILibraryFolders _libraryFolders;
        private readonly IMessenger _messenger;
        private readonly INotificationManager _notificationManager;
        private readonly IUserSettingsManagerPu _userSettingsManagerPu;
        private readonly IVersionManager _versionManager;

        public ExtensionManagerService(IMessenger messenger, IUserSettingsManagerPu userSettingsPu, IDownloadFilesService downloadFilesService, IVersionManager versionManager, IExtensionsLoaderService extensionsLoaderService, ILibraryFolders libraryFolders, INotificationManager notificationManager, IEmailActions emailActions)
        {
            _messenger = messenger;
            _userSettingsManagerPu = userSettingsPu;
            _downloadFilesService = downloadFilesService;
            _versionManager = versionManager;
            _extensionsLoaderService = extensionsLoaderService;
            _libraryFolders = libraryFolders;
            _notificationManager = notificationManager;
            _emailActions = emailActions;
        }

        /// <summary>
        /// Returns before any download or cleanup when the user setting blocks downloads or the
        /// server list is null or empty. Entries marked IsLazyDownload are queued only when
        /// takeLazyDownload is true.
        /// </summary>
        public void DownloadExtensionsIfNeeded(bool takeLazyDownload = false)
        {
            if (_userSettingsManagerPu.PreventExtensionsDownload)
                return;
            if (ServerManager.Instance.Extensions == null || ServerManager.Instance.Extensions.Count == 0)
                return;

            var extensionDefinitions = new List<PuExtensionDefinition>();

            foreach (var extension in ServerManager.Instance.Extensions)
            {
                // The prefix test is case-sensitive, so a name that differs only in casing is
                // logged and skipped as a server extension.
                if (!ExtensionsHelper.IsExtension(extension.Name))
                {
                    LogHelper.Information($"{extension.Name} is server extension and could not be loaded as PU Extension.");
                    continue;
                }

                // An existing file at LocalPath is enough to skip the entry, because no date check
                // happens here.
                if (File.Exists(extension.LocalPath))
                {
                    continue;
                }

                // Example: with takeLazyDownload false, a lazy entry is skipped and a non-lazy one
                // is queued; with true, both are queued.
                if (!extension.IsLazyDownload)
                    extensionDefinitions.Add(extension);
                else if (takeLazyDownload)
                    extensionDefinitions.Add(extension);
            }
            try
            {
                // ToList fixes one set of view model instances, so the service and the callback
                // share them; without it, each enumeration of the Select would create new ones.
                var extensionDefinitionViewModels = extensionDefinitions.Select(p =>
                        DownloadFileViewModelFactory.Create(p, true, _userSettingsManagerPu.SharePointLimitedRightsRequired))
                    .ToList();
                // The service is called even when nothing is queued, and DownloadCompleted checks
                // the empty list itself.
                _downloadFilesService.DownloadFiles(extensionDefinitionViewModels, takeLazyDownload, DownloadContext.Extension, true,
                    downloadFilesView => DownloadCompleted(downloadFilesView, extensionDefinitionViewModels, takeLazyDownload, extensionDefinitions, _messenger));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// An error notification, whose action opens the contact flow, is raised only for forbidden
        /// failures on a ServerPath containing PuConstants.LIBRARY_FOR. When there is no forbidden
        /// failure at all, a lazy run with nothing queued raises an information notice. Cleanup
        /// runs in every case, even for a null result, and messages are sent only when both result
        /// and messenger are present.
        /// </summary>
        private void DownloadCompleted(IDownloadFileResult downloadFileResult, List<IDownloadableFile> downloadableFiles, bool takeLazyDownload, List<PuExtensionDefinition> extensionDefinitions, IMessenger messenger)
        {
            if (downloadFileResult != null && downloadFileResult.HasDownloadFailedForbidden)
            {
                // Forbidden failures on other paths raise nothing, and they also block the
                // lazy-download notice, because the else branch is skipped.
                if (downloadFileResult.FailedForbiddenDownloadFiles.Any(df => df.ServerPath.Contains(PuConstants.LIBRARY_FOR)))
                {
                    _notificationManager.AddNotification(new Notification(
                            Translations.NOTIFICATION_TEXT_THE_ZALTAVAN_SERVER_IS_LOCKED_BY_YOUR_ORGANIZATION_PLEASE_CONTACT_US_TO_UNLOCK_THE_LIBRARY,
                            Translations.NOTIFICATION_TITLE_THE_ZALTAVAN_SERVER_IS_LOCKED_BY_YOUR_ORGANIZATION_PLEASE_CONTACT_US_TO_UNLOCK_THE_LIBRARY,
                            NotificationType.Error,
                            () => { _emailActions.ContactUs(_versionManager, _notificationManager); }, 7));
                }
            }
            else if (downloadableFiles.Count == 0 & takeLazyDownload)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_YOU_ALREADY_HAVE_DOWNLOADED_ALL_OPTIONAL_LIBRARIES,
                    Translations.NOTIFICATION_TITLE_YOU_ALREADY_HAVE_DOWNLOADED_ALL_OPTIONAL_LIBRARIES,
                    NotificationType.Information));
            }

            DeleteOldExtensions();
            if (downloadFileResult != null && messenger != null)
                NotifyNewExtensions(downloadFileResult.SuccessfullyDownloadedFiles, extensionDefinitions, messenger);
        }

        /// <summary>
        /// Distinct removes repeats only within one downloaded file. So two downloaded files of the
        /// same ExtensionType each send that type.
        /// </summary>
        private void NotifyNewExtensions(IEnumerable<DownloadFile> successfullyDownloadedFiles, List<PuExtensionDefinition> extensionDefinitions, IMessenger messenger)
        {
            foreach (var downloaded in successfullyDownloadedFiles)
            {
                foreach (var extensionType in extensionDefinitions.FindAll(e => e.Name == downloaded.Name)
                        .Select(e => e.ExtensionType)
                        .Distinct())
                    messenger.Send(extensionType);
            }
        }

        /// <summary>
        /// Later server entries with the same Name overwrite earlier ones in the dictionary, so the
        /// last one wins. An empty server list skips both the reconciliation and
        /// DeleteInvalidExtensions.
        /// </summary>
        private void DeleteOldExtensions()
        {
            var serverExtensions = new Dictionary<string, PuExtensionDefinition>();
            foreach (var extension in ServerManager.Instance.Extensions)
            {
                serverExtensions[extension.Name] = extension;
            }

            if (serverExtensions.Count == 0)
                return;

            var localExtensionDefinitions = GetLocalExtensionDefinition();
            foreach (var localExtensionDefinition in localExtensionDefinitions)
            {
                PuExtensionDefinition puExtensionDefinition;
                // A local name missing from the server list is deleted outright, and delete errors
                // are ignored so one locked file does not stop the loop.
                if (!serverExtensions.TryGetValue(localExtensionDefinition.Name, out puExtensionDefinition))
                {
                    try
                    {
                        if (File.Exists(localExtensionDefinition.LocalPath))
                            File.Delete(localExtensionDefinition.LocalPath);
                    }
                    catch
                    {
                        // ignored
                    }

                    continue;
                }

                // If the server's own file is absent, nothing is compared or deleted for this
                // name.
                if (!File.Exists(puExtensionDefinition.LocalPath))
                    continue;
                // Example: a server date later than the local stamp marks the local file as an
                // older copy, so it is deleted. The dictionary write stores the value it already
                // held.
                if (puExtensionDefinition.ModificationDate > localExtensionDefinition.ModificationDate)
                {
                    serverExtensions[localExtensionDefinition.Name] = puExtensionDefinition;
                    try
                    {
                        if (File.Exists(localExtensionDefinition.LocalPath))
                            File.Delete(localExtensionDefinition.LocalPath);
                    }
                    catch
                    {
                        // ignored
                    }
                    continue;
                }

                // Reached only when the server date is earlier than the local stamp, since equal
                // dates skip it. Here the file at the server's LocalPath is deleted and the local
                // file stays.
                if (puExtensionDefinition.ModificationDate != localExtensionDefinition.ModificationDate)
                {
                    try
                    {
                        if (File.Exists(puExtensionDefinition.LocalPath))
                            File.Delete(puExtensionDefinition.LocalPath);
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }

            DeleteInvalidExtensions();
        }

        /// <summary>
        /// Deletes each top-level file in the extension folder that is neither a listed translation
        /// assembly nor a name accepted by ExtensionsHelper.IsValidExtension.
        /// </summary>
        private void DeleteInvalidExtensions()
        {
            if (string.IsNullOrEmpty(_libraryFolders.ExtensionFolder))
                return;
            var translationAssemblyPaths = _userSettingsManagerPu.ExtensionsTranslationsAssemblyPaths;
            var files = Directory.GetFiles(_libraryFolders.ExtensionFolder);
            foreach (var file in files)
            {
                if (translationAssemblyPaths.Contains(file))
                    continue;
                if (ExtensionsHelper.IsValidExtension(Path.GetFileName(file)))
                    continue;
                var result = FileHelper.Delete(file);
            }
        }

        /// <summary>
        /// Splits a trailing 19-character stamp off each file name. Example: for a name of the form
        /// PuMapsExtension_yyyy-MM-dd_HH-mm-ss, the stamp becomes the date with its underscore
        /// turned into a space. The name loses the stamp and the one separator character before it,
        /// leaving PuMapsExtension.
        /// </summary>
        private List<PuExtensionLocalDefinition> GetLocalExtensionDefinition()
        {
            var localExtensionDefinitions = new List<PuExtensionLocalDefinition>();
            foreach (var assemblyPath in _extensionsLoaderService.GetSimilarAssemblies())
            {
                string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(assemblyPath);
                string extensionName = fileNameWithoutExtension;
                // This date and the whole file name are kept when no valid stamp is found.
                string extensionDate = "0000-00-00_00-00-00";
                // A name shorter than 19 characters makes Substring throw; the catch logs it and
                // the defaults stay.
                try
                {
                    //Date(2023-09-18_11-29-34)
                    var datePart = fileNameWithoutExtension.Substring(fileNameWithoutExtension.Length - 19, 19);
                    var dateValue = datePart.Replace("_", " ");
                    // Only the validity flag is used, and the stored date is the space-separated
                    // text.
                    DateTimeHelper.Convert(dateValue, out var isValidDate);
                    if (isValidDate)
                    {
                        extensionDate = dateValue;
                        // Replace removes every occurrence of the stamp text, and the Substring
                        // then drops the separator that came before it.
                        var fileName = fileNameWithoutExtension.Replace(datePart, "");
                        extensionName = fileName.Substring(0, fileName.Length - 1);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }

                var localExtensionDefinition = new PuExtensionLocalDefinition(extensionName, extensionDate);
                localExtensionDefinitions.Add(localExtensionDefinition);
            }
            return localExtensionDefinitions;
        }
    }
}
