using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Cache;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Documents;
using ZaltaVan.Model.DownloadFiles;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Aspose;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Email;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using PuTranslations.Properties;
using StickyNotification = PuCommon.Model.Notifications.StickyNotification;
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.AddIn
{
    /// <summary>
    ///     Add-In common part of code
    ///     Is inherited by Word, Excel, PowerPoint and Outlook
    /// </summary>
    public abstract class PuAddIn
    {
        private readonly string _applicationName;

        /// <summary>
        /// Runs during add-in construction, so the third-party setup below happens before the
        /// ribbon is created or loaded.
        /// </summary>
        protected PuAddIn(string applicationName, AddInInitializationSetting initializationSetting)
        {
            _applicationName = applicationName;

            CustomUi = new XmlCustomUi();
            // Unsubscribed in AddInShutdown; the startup sequence runs each time this event fires
            // while subscribed.
            CustomUi.Loaded += CustomUiLoaded;

            OfficeSynchronization = new OfficeSynchronization();

            InitializeThirdParty(initializationSetting);
        }

        /// <summary>
        ///     Represents the Custom UI object
        /// </summary>
        protected XmlCustomUi CustomUi { get; }

        protected IOfficeSynchronization OfficeSynchronization { get; }

        private static void InitializeThirdParty(AddInInitializationSetting initializationSetting)
        {
            // Each library is initialized only when its flag is set; with neither flag set,
            // nothing is initialized.
            if ((initializationSetting.InitializationElements & ThirdPartyElements.AsposeCells) == ThirdPartyElements.AsposeCells)
            {
                if (initializationSetting.InitializationMode == ThirdPartyInitializationMode.Asynchronous)
                {
                    // In asynchronous mode nothing awaits or observes this task, so construction
                    // can finish before the licence is applied, and any exception it throws goes
                    // unobserved.
                    Task.Run(AsposeLicensing.InitializeAsposeCells);
                }
                else
                {
                    AsposeLicensing.InitializeAsposeCells();
                }
            }

            if ((initializationSetting.InitializationElements & ThirdPartyElements.AsposeSlides) == ThirdPartyElements.AsposeSlides)
            {
                if (initializationSetting.InitializationMode == ThirdPartyInitializationMode.Asynchronous)
                {
                    Task.Run(AsposeLicensing.InitializeAsposeSlides);
                }
                else
                {
                    AsposeLicensing.InitializeAsposeSlides();
                }
            }
        }

        public Microsoft.Office.Core.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            LogHelper.Information(_applicationName + "CreateRibbonExtensibilityObject");
            return CustomUi;
        }

        public void AddInShutdown()
        {
            CustomUi.Loaded -= CustomUiLoaded;

            // Releases any startup sequence still blocked in WaitIsReady so it cannot wait past
            // shutdown.
            OfficeSynchronization.SetIsReady();

            Shutdown();
        }

        /// <summary>
        /// Startup work runs as a task so the ribbon load callback returns at once; the temp folder
        /// is cleaned once the task ends.
        /// </summary>
        public void CustomUiLoaded(object sender, CustomUiEventArgs eventArgs)
        {
            // The UI dispatcher is Office's thread's: made here, before the task below could make it on its own.
            PuCommon.Model.Helpers.Helper.CreateUiApplicationIfNotExists();
            // WARNING: do not use Task.Run here because instance of Microsoft Office on the caller thread is required
            Task.Factory
                .StartNew(CustomUiLoadedAsync, eventArgs)
                .ContinueWith(_ => ApplicationPaths.CleanTempFolder());
        }

        /// <summary>
        /// This is async void, so the task in CustomUiLoaded finishes at its first await, and the
        /// temp folder can be cleaned while the user upload is still running. The try block keeps
        /// any error in the sequence from escaping.
        /// </summary>
        private async void CustomUiLoadedAsync(object state)
        {
            try
            {
                var eventArgs = (CustomUiEventArgs)state;

                var customUiUpdater = eventArgs.CustomUiUpdater;
                var userSettingsPu = eventArgs.UserSettings;
                var installationService = eventArgs.InstallationService;
                var versionManager = eventArgs.VersionManagerService;
                var downloadFilesService = eventArgs.DownloadFilesService;
                var notificationManager = eventArgs.NotificationManager;
                var emailService = eventArgs.EmailService;

                // The application object is fetched before blocking on WaitIsReady.
                var application = GetPuOfficeApplication();

                // Blocks until OfficeSynchronization is marked ready; the licence check and every
                // later step depend on it.
                OfficeSynchronization.WaitIsReady();

                var checkLicenseResult = CheckLicense(customUiUpdater, notificationManager, emailService);
                var stickyNotification = checkLicenseResult.Item1;
                var serverNotification = checkLicenseResult.Item2;

                // The licence check must run first because its server response supplies the
                // notifications shown here.
                ShowStartupNotification(application, stickyNotification, serverNotification, notificationManager);

                OpenDefaultPanes();

                versionManager.TryUpdateVersion(installationService);

                downloadFilesService.TryDownloadDownloadFiles(GetServerFilesHandler(userSettingsPu));

                // Runs after the update attempt and file download, and before AfterCustomUiLoaded,
                // so subclasses see it already finished.
                await UploadUserInformation(userSettingsPu);

                AfterCustomUiLoaded();
            }
            catch(Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private (StickyNotification, INotification) CheckLicense(ICustomUiUpdater customUiUpdater, INotificationManager notificationManager,
            IEmailService emailService)
        {
            // Licences are checked a second time when the email verification step reports success,
            // so the server response reflects the verified account.
            var serverResponse = LicenseManager.Instance.CheckLicenses(customUiUpdater);

            if (EmailUpdateHelper.TryForceEmailVerification(ServerManager.Instance, customUiUpdater, notificationManager, emailService))
            {
                serverResponse = LicenseManager.Instance.CheckLicenses(customUiUpdater);
            }

            if (!LicenseManager.Instance.IsValidLicense)
            {
                var licenseInvalidated = LicenseManager.Instance.InvalidateLicense();
            }

            // Refreshes the ribbon in every case, valid licence or not.
            customUiUpdater.InvalidateRibbon();

            // A null server response gives two null notifications, so the startup notice falls
            // back to the hint or marketing path.
            return (serverResponse?.StickyNotification, serverResponse?.Notification);
        }

        private void ShowStartupNotification(IPuOfficeApplication puApplication, StickyNotification stickyNotification, INotification notification,
            INotificationManager notificationManager)
        {
            if (!CanShowNotificationsAtStartup())
            {
                return;
            }

            // A hint is shown only when the sticky notification is not shown, so startup displays
            // at most one notice.
            if (!puApplication.ShowStickyNotification(stickyNotification))
            {
                ShowHintNotification(notification, notificationManager);
            }
        }

        private void ShowHintNotification(INotification serverNotification, INotificationManager notificationManager)
        {
            var marketingNotificationsProvider = GetMarketingNotificationsProvider();

            // A server notification takes priority; without one, a random marketing notification
            // is shown instead.
            var notificationToShow = serverNotification ?? marketingNotificationsProvider.GetRandomNotification();

            notificationManager.AddNotification(notificationToShow, true);
        }

        private void OpenDefaultPanes()
        {
            var actionManager = GetActionManager();

            var taskPaneLibrarySettings = GetTaskPaneLibrarySettings();

            if (taskPaneLibrarySettings.OpenTaskPaneLibraryAtStartup)
            {
                actionManager.OnToggleButtonClicked(FixedActionId.ToggleTaskPaneLibrary, true);
            }

            var tabExplorerSettings = GetTabExplorerSettings();

            if (tabExplorerSettings.OpenTabExplorerAtStartup)
            {
                actionManager.OnToggleButtonClicked(FixedActionId.ToggleTabExplorer, true);
            }
        }

        /// <summary>
        /// Both handlers are built lazily, each only when the download service enumerates the
        /// sequence.
        /// </summary>
        private static IEnumerable<IServerFilesHandler> GetServerFilesHandler(IUserSettingsManagerPu userSettingsPu)
        {
            yield return new GenericDownloadFileHandler(userSettingsPu);
            yield return new FileTemplatesServerFileHandler(userSettingsPu);
        }

        private static async Task UploadUserInformation(IUserSettingsManagerPu userSettingsPu)
        {
            var user = LicenseManager.Instance.User;
            // Skipped when there is no user or the user does not have AskForOfficeLicenses set.
            if (user is not { AskForOfficeLicenses: true })
            {
                return;
            }

            await ServerCacheDataHelper.SendAdditionalDataIfNeeded(userSettingsPu);
        }

        /// <summary>
        /// Hook called only when the whole startup sequence completes without an exception.
        /// </summary>
        protected virtual void AfterCustomUiLoaded()
        {
        }

        #region abstract

        /// <summary>
        ///     Invokes shutdown to children classes
        /// </summary>
        protected abstract void Shutdown();

        protected abstract IPuOfficeApplication GetPuOfficeApplication();
        protected abstract IMarketingNotificationsProvider GetMarketingNotificationsProvider();
        protected abstract IOfficeActionManager GetActionManager();
        protected abstract ITabExplorerSettings GetTabExplorerSettings();
        protected abstract ITaskPaneLibrarySettings GetTaskPaneLibrarySettings();
        protected abstract bool CanShowNotificationsAtStartup();

        #endregion

        #region common part

        protected void InitializeLogger(IUserSettingsManagerPu userSettingsPu, IVersionManager versionManager, IPuOfficeApplication application,
            string personalDocumentsFolderPath)
        {
            LogInitializer.Initialize(userSettingsPu.LogLevelType, versionManager.CurrentVersion);
            LogHelper.Information($"{application.Version} - {application.OfficeVersion}");
            LogHelper.Information("User Documents folder Path: " + personalDocumentsFolderPath);
        }

        protected void ShutdownLogger()
        {
            LogInitializer.Shutdown();
        }

        protected void MoveDocuments(IFileTemplatesDirectories fileTemplatesDirectories, INotificationManager notificationManager)
        {
            DocumentsMigration.MigrateDocumentsToPuControlledFolder(new PuApplicationPaths(), OfficeGlobals.Instance, fileTemplatesDirectories, notificationManager);
            // Theme previews are migrated after the documents, with no notification manager
            // passed.
            DocumentsMigration.MigrateThemePreviews(fileTemplatesDirectories, null);
        }

        protected void NotifyInvalidUserSettingsFile(string userSettingsFilePath, string lastBackupFilePath, INotificationManager notificationManager)
        {
            var text = string.Format(
                Translations.NOTIFICATION_TEXT_THE_FILE_X_IS_CORRUPTED_A_BACKUP_OF_THE_INVALID_FILE_HAS_BEEN_SAVED_AS_Y_AND_DEFAULT_SETTINGS_HAVE_BEEN_RESTORED_TO_RECOVER_YOUR_PREVIOUS_SETTINGS_YOU_CAN_RENAME_THE_BACKUP_FILE_TO_X_AND_REPLACE_THE_CURRENT_FILE_CLICK_HERE_TO_OPEN_THE_FOLDER_CONTAINING_THESE_FILES,
                userSettingsFilePath, lastBackupFilePath);
            var title = Translations.NOTIFICATION_TITLE_THE_FILE_X_IS_CORRUPTED_A_BACKUP_OF_THE_INVALID_FILE_HAS_BEEN_SAVED_AS_Y_AND_DEFAULT_SETTINGS_HAVE_BEEN_RESTORED_TO_RECOVER_YOUR_PREVIOUS_SETTINGS_YOU_CAN_RENAME_THE_BACKUP_FILE_TO_X_AND_REPLACE_THE_CURRENT_FILE_CLICK_HERE_TO_OPEN_THE_FOLDER_CONTAINING_THESE_FILES;

            // Clicking the warning opens the folder containing the settings file.
            var notification = new Notification(text, title, NotificationType.Warning, OpenUserSettingsFolder, 200);

            notificationManager.AddNotification(notification, true);
        }

        private static void OpenUserSettingsFolder()
        {
            // With no directory part in the path, an empty string is passed to Process.Start.
            var folderPath = Path.GetDirectoryName(OfficeGlobals.Instance.UserSettingsFile) ?? string.Empty;

            Process.Start(folderPath);
        }

        #endregion
    }
}
