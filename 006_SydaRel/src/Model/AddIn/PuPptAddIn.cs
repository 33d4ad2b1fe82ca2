/*
 * Hosts the PowerPoint add-in. BeginInit turns the raw Application into a service provider, then
 * in a fixed order sets up paths and logging, licensing, file templates, custom UI controls, the
 * action manager, and the ServerManager, dialog and progress singletons, and subscribes to Office
 * theme changes that arrive through OnNext. AddInStartup runs afterwards with the task pane
 * collection and installs the keyboard hook and focus watcher, relying on fields BeginInit filled.
 * The protected overrides hand those same fields to the PuAddIn base, so they return null if read
 * before BeginInit. Shutdown disposes them and always releases the hook.
 */
using System;
using System.IO;
using System.Windows.Controls;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Documents;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Extensions.Services;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Office.Theme;
using ZaltaVan.Model.PuRegistry;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;
using SydaRel.Model.Actions;
using SydaRel.Model.COM;
using SydaRel.Model.CustomUI;
using SydaRel.Model.CustomUI.ContextMenus;
using SydaRel.Model.CustomUI.Ribbon;
using SydaRel.Model.FileTemplates;
using SydaRel.Model.Helpers;
using SydaRel.Model.Languages;
using SydaRel.Model.Notifications;
using SydaRel.Model.Services;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Applications;
using PuCommon.Model.Email;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Pattern;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.Model.Scientific;
using PuCommon.Model.Screens;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Views.Common;
using PuOfficeComWrapper.Ppt;
using Application = Microsoft.Office.Interop.PowerPoint.Application;

namespace SydaRel.Model.AddIn
{
    internal partial class PuPptAddIn : PuAddIn, IObserver<int>
    {
        /// <summary>
        /// Created in AddInStartup to route Office window activation, deactivation, minimizing and
        /// restoring to ProgressManager; disposed in Shutdown.
        /// </summary>
        private ApplicationFocusWatcher _applicationFocusWatcher;

        /// <summary>
        /// PowerPoint settings resolved in BeginInit; the same object is returned as both tab
        /// explorer and task pane library settings.
        /// </summary>
        private IUserSettingsManagerPpt _applicationUserSettings;

        private PuCustomUiControls _customUiControls;
        private IPptLanguageService _pptLanguageService;

        private PptOfficeActionManager _pptOfficeActionManager;

        /// <summary>
        /// Service container built first in BeginInit; nearly all later lookups go through it, and
        /// Shutdown disposes it.
        /// </summary>
        private PptServicesProviderManager _serviceProvider;
        /// <summary>
        /// Theme-watcher subscription handle, disposed in Shutdown to end OnNext calls.
        /// </summary>
        private IDisposable _unsubscriber;

        public PuPptAddIn() : base("PowerPoint",
            new AddInInitializationSetting(ThirdPartyElements.CustomUi,
                ThirdPartyInitializationMode.UiBeforeRest))
        {
            // Runs once at construction, before BeginInit or any other setup.
            IsolatedStorageHelper.SetIsolatedStorageToComputer();
        }

        public void OnNext(int value)
        {
            // The watcher pushes an int for each theme change, forwarded unchanged to the custom
            // UI.
            CustomUi.OfficeThemeChanged(value);
        }

        public void OnError(Exception error)
        {
            // Errors from the theme stream are only logged.
            LogHelper.Error(error);
        }

        public void OnCompleted()
        {
        }

        public void BeginInit(Application application)
        {
            IPptApplication puOfficeApplication = OfficeApplicationHandlerFactory.CreateApplicationPpt(application);

            // Read before the provider and migration touch the settings, so the result reflects
            // the file as found; the version feeds MigrateVersion and the validation result
            // decides the notice at the end.
            var initialUserSettingsValidationResult = UserSettingsManager.IsUserSettingsXmlValid();
            var previousVersionUserSettings = UserSettingsManager.GetVersion();

            _serviceProvider = new PptServicesProviderManager(new ScopeIdentifierByActivePresentationFullName(),
                puOfficeApplication, CustomUi.CustomUiUpdater, OfficeSynchronization);
            // Published on ThisAddIn so code outside this class can reach the same container.
            ThisAddIn.serviceProvider = _serviceProvider;
            var puApplication = _serviceProvider.GetService<IPuOfficeApplication>() as ApplicationPpt;
            // Aborts initialization when the registered application is not an ApplicationPpt,
            // since later steps need its PowerPoint members.
            if (puApplication == null)
            {
                throw new Exception("The Power-user application is not a PowerPoint Application");
            }

            // Set before later steps so commands built from here on report through the
            // notification manager.
            RelayCommandFactory.Default = new RelayCommandFactory(_serviceProvider.GetService<INotificationManager>());

            IUserSettingsManagerPu puUserSettings = _serviceProvider.GetService<IUserSettingsManagerPu>();
            _applicationUserSettings = _serviceProvider.GetService<IUserSettingsManagerPpt>();
            var officeVersionManager = _serviceProvider.GetService<IVersionManager>();
            var notificationManager = _serviceProvider.GetService<INotificationManager>();
            notificationManager.ApplicationUiStateChanged(ApplicationUiState.Starting);
            notificationManager.SetApplicationWindowState(puApplication);
            var emailService = _serviceProvider.GetService<IEmailService>();

            var tempFolderPath = ZaltaVanFoldersProviders.GetTempFolderPath();

            // Paths come before InitializeLogger, which is given the personal documents folder;
            // "Log_PowerPoint" is the last argument.
            ApplicationPaths.Initialize(ZaltaVanFoldersProviders.GetTechnicalDocumentsFolderPath(),
                ZaltaVanFoldersProviders.GetPersonalDocumentsFolderPath(puUserSettings), tempFolderPath,
                "Log_PowerPoint");
            InitializeLogger(puUserSettings, officeVersionManager, puApplication,
                ApplicationPaths.PersonalDocumentsFolderPath);

            _pptLanguageService = _serviceProvider.GetService<IPptLanguageService>();

            _puPptApplication = puApplication;

            // Globals are set before licensing and MigrateVersion, which receives
            // OfficeGlobals.Instance.
            OfficeGlobals.Instance.PuOfficeApplication = puApplication;
            OfficeGlobals.Instance.ColorHelper = new OfficeColorHelperPpt();

            ConstantsPpt.Instance.FontHelper = new OfficeFontHelperPpt();

            LicenseManager.Instance.Initialize(officeVersionManager, _applicationUserSettings, puUserSettings,
                notificationManager, emailService);

            // The previews folder is the technical folder plus Themes\PPT Previews, e.g.
            // <technical>\Themes\PPT Previews.
            IFileTemplatesDirectories fileTemplatesDirectories =
                FileTemplateDirectoriesFactory.CreateFileTemplatesDirectories(ApplicationPaths.TechnicalDocumentsFolderPath,
                    ApplicationPaths.PersonalDocumentsFolderPath,
                    Path.Combine(ApplicationPaths.TechnicalDocumentsFolderPath, "Themes", "PPT Previews"));

            // Moving documents and migrating happen before the templates manager is built, so it
            // starts from the migrated state.
            MoveDocuments(fileTemplatesDirectories, _serviceProvider.GetService<INotificationManager>());
            _serviceProvider.GetService<IVersionUpdateMigration>().MigrateVersion(previousVersionUserSettings, OfficeGlobals.Instance);

            _fileTemplatesManager = new PptFileTemplatesManager(fileTemplatesDirectories, puOfficeApplication,
                _serviceProvider.GetService<INotificationManager>(),
                new PptFileTemplateFromFileInfoFactory(puOfficeApplication),
                OfficeSynchronization, _applicationUserSettings,
                puUserSettings, _serviceProvider.GetService<IStartScreenService>());

            // The strict version parsed from the application's Version string chooses the
            // backstage constants below.
            var version = _serviceProvider.GetService<IOfficeVersionManager>()
                .GetStrictOfficeVersionType(puApplication.Version);

            _customUiControls = new PuCustomUiControls(
                new PptRibbonControlsBuilder(_serviceProvider, CustomUi.CustomUiUpdater),
                BackstageControlsBuilderFactory.CreateBackstageConstants(_fileTemplatesManager, version),
                new PptContextMenusControlsBuilder(_serviceProvider, CustomUi.CustomUiUpdater));


            // Built after the controls because it takes them as a dependency.
            _pptOfficeActionManager = new PptOfficeActionManager(_serviceProvider, _fileTemplatesManager,
                _customUiControls, CustomUi.CustomUiUpdater);
            
            ServerManager.Instance.SetUserSettings(puUserSettings);
            ServerManager.Instance.SetVersionManager(officeVersionManager);

            // One creator instance is shared by puApplication.Initialize and CustomUi.Initialize.
            var customUiCreator = new PptCustomUiCreator(_fileTemplatesManager, _customUiControls, _applicationUserSettings, _pptLanguageService);
            // The application's base hands these out to the code that reads them from the globals.
            puApplication.Initialize(_fileTemplatesManager, _customUiControls, customUiCreator, _pptOfficeActionManager);

            var ribbonTabActivatable = new PptRibbonTabActivatable(LicenseManager.Instance, puApplication,
                _applicationUserSettings);

            // Receives the same controls, creator and action manager that were given to the
            // application, so both work on shared instances.
            CustomUi.Initialize(_customUiControls, customUiCreator, ribbonTabActivatable, _pptOfficeActionManager,
                puUserSettings, _serviceProvider.GetService<IInstallationService>(),
                _serviceProvider.GetService<IDownloadFilesService>(),
                officeVersionManager, notificationManager,
                _serviceProvider.GetService<IEmailService>(), 
                _serviceProvider.GetService<IScopedMessengerProvider>());

            // These ServerManager setters wait until templates, the application and CustomUi are
            // ready; settings and version were supplied earlier.
            ServerManager.Instance.SetFileTemplatesManager(_fileTemplatesManager);
            ServerManager.Instance.SetShortcutsRegister(_serviceProvider.GetService<IShortcutSettingsRegister>());
            ServerManager.Instance.SetApplication(puApplication);
            ServerManager.Instance.SetSharedLibrariesService(_serviceProvider.GetService<ISharedLibrariesService>());
            ServerManager.Instance.SetExtensionsService(
                _serviceProvider.GetService<IExtensionsService>(),
                _serviceProvider.GetService<IExtensionsLoaderService>());

            var officeThemeWatcher = new OfficeThemeWatcher(puApplication.OfficeVersion);
            // Subscribed before the watcher starts, so the first change already reaches OnNext.
            _unsubscriber = officeThemeWatcher.Subscribe(this);
            officeThemeWatcher.StartThemeWatcherAsync();

            DialogHelper.Instance.SetApplicationWindowState(puApplication);
            DialogHelper.Instance.SetScreensService(_serviceProvider.GetService<IScreenService>());
            ProgressManager.SetApplicationWindowState(puApplication);
            ProgressManager.SetScreenService(_serviceProvider.GetService<IScreenService>());

            // Notifies only when validation failed with the backup-used error type; a null Error
            // or any other failure produces no notice here.
            if (initialUserSettingsValidationResult.IsFailure
                && initialUserSettingsValidationResult.Error?.ErrorType == ErrorType.UserSettingsLoadErrorBackupUsed)
            {
                NotifyInvalidUserSettingsFile(Path.GetFileName(OfficeGlobals.Instance.UserSettingsFile),
                    Path.GetFileName(UserSettingsManager.LastBackupFilePath), notificationManager);
            }

            // Default pane widths are adjusted for the user's language code as the final step.
            _applicationUserSettings.ChangeDefaultPaneWidths(puUserSettings.LanguageCode);
        }

        private IMarketingNotificationsProvider GetMarketingNotificationsProvider(ICustomUiControls customUiControls, OfficeActionManager actionManager)
        {
            // Without a valid license, a dependency-free free-license provider is returned;
            // otherwise the full provider built from the service container.
            if (!LicenseManager.Instance.IsValidLicense)
            {
                return new PptFreeLicenseMarketingNotificationsProvider();
            }

            return new PptMarketingNotificationsProvider(_serviceProvider, customUiControls, actionManager,
                CustomUi.CustomUiUpdater);
        }

        public void AddInStartup(CustomTaskPaneCollection customTaskPanes)
        {
            // Any exception becomes an error notification instead of escaping from startup, so
            // later steps are skipped but the add-in keeps loading.
            try
            {
                _puPptApplication.CustomTaskPanes = customTaskPanes;

                // Copies the embedded template resource named by this string only when it is not
                // already there.
                PuOfficeApplication.CopyFileIfNotExist(
                    @"PuCommon.Resources.Templates.My_templates.My templates.pptx");

                // The hook gets the shortcut dispatcher, the PowerPoint settings and the shortcut
                // flag as read at this moment.
                KeyboardHooking.SetHook(_serviceProvider.GetService<IKeyboardShortcutDispatcher>(),
                    _applicationUserSettings, _serviceProvider.GetService<IUserSettingsManagerPu>()
                        .ActivatePowerUserShortcuts);

                var screensService = _serviceProvider.GetService<IScreenService>();
                // Screen info is gathered from the PowerPoint window handle before the setup is
                // traced to the log.
                screensService.GetAllScreensInfo(_puPptApplication.Hwnd);
                LogHelper.Trace("Screens setup : {ScreensSetup:l}", screensService.Trace());

                OfficeRegistry.LogOfficeOptionsKey(_puPptApplication.OfficeApplication,
                    _puPptApplication.OfficeVersion);

                _applicationFocusWatcher = new ApplicationFocusWatcher();
                _applicationFocusWatcher.OfficeAppActivated += ProgressManager.BringToFront;
                _applicationFocusWatcher.OfficeAppDeactivated += ProgressManager.SendToBack;
                _applicationFocusWatcher.OfficeAppMinimized += ProgressManager.Minimize;
                _applicationFocusWatcher.OfficeAppRestored += ProgressManager.Restore;
            }
            catch (Exception ex)
            {
                _serviceProvider.GetService<INotificationManager>().AddErrorNotification(ex, true);
            }
        }

        /// <summary>
        /// All teardown sits in one try, so a throw skips the remaining disposals; the application
        /// is notified before being disposed.
        /// </summary>
        protected override void Shutdown()
        {
            try
            {
                _puPptApplication.OnAddInShutdown();
                _puPptApplication.Dispose();
                _serviceProvider.Dispose();
                _unsubscriber.Dispose();
                _applicationFocusWatcher.Dispose();
                ShutdownLogger();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }

            // Outside the try, so the keyboard hook is released even when an earlier teardown step
            // throws.
            KeyboardHooking.ReleaseHook();
        }

        protected override IPuOfficeApplication GetPuOfficeApplication()
        {
            // Set in BeginInit; null if the base asks earlier.
            return _puPptApplication;
        }

        protected override IMarketingNotificationsProvider GetMarketingNotificationsProvider()
        {
             return GetMarketingNotificationsProvider(_customUiControls, _pptOfficeActionManager);
        }

        protected override IOfficeActionManager GetActionManager()
        {
            return _pptOfficeActionManager;
        }

        protected override ITabExplorerSettings GetTabExplorerSettings()
        {
            return _applicationUserSettings;
        }

        protected override ITaskPaneLibrarySettings GetTaskPaneLibrarySettings()
        {
            return _applicationUserSettings;
        }

        protected override bool CanShowNotificationsAtStartup()
        {
            // The random check runs first, and && skips the settings lookup when it fails.
            return PseudoRng.IsRandomOneOf(2) &&
                   _serviceProvider.GetService<IUserSettingsManagerPpt>().CanShowNotificationsAtStartup;
        }

        protected override void AfterCustomUiLoaded()
        {
            // Runs once the custom UI is loaded: the default template is checked before the start
            // screen policy is applied.
            _fileTemplatesManager.CheckDefaultFileTemplate();
            _serviceProvider.GetService<IStartScreenService>().ApplyStartScreenPolicy();
        }
    }
}
