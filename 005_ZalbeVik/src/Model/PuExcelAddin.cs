/*
 * Hosts the add-in inside Excel and wires its services together at startup. BeginInit must run
 * first: it wraps the Excel application, builds the service provider, fills the shared globals
 * (OfficeGlobals, LicenseManager, ApplicationPaths, ServerManager), then the file templates,
 * custom UI and action manager, and subscribes to Office theme changes. AddInStartup runs later
 * and relies on the fields BeginInit set, to attach task panes and install the keyboard hook. The
 * base class reads those same fields through the Get overrides. Shutdown disposes them again.
 */
using System;
using System.IO;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Files;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Managers;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.OfficeTheme;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model;
using PuCommon.Model.Actions;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Notifications;
using ZaltaVan.Views;
using GalaSoft.MvvmLight.Messaging;

using ZalbeVik.Model.Actions;
using ZalbeVik.Model.CustomUI;
using ZalbeVik.Model.CustomUI.ContextMenus;
using ZalbeVik.Model.CustomUI.Ribbon;
using ZalbeVik.Model.FileTemplates;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Notifications;
using ZalbeVik.Model.Services;
using ZalbeVik.Model.UserSettings;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{
    /// <summary>
    /// Receives Office theme values as an IObserver&lt;int&gt; from an OfficeThemeWatcher and
    /// passes each one on to the custom UI.
    /// </summary>
    internal class PuExcelAddin : PuAddIn, IObserver<int>
    {
        /// <summary>
        /// Holds the subscription to the theme watcher. Shutdown disposes it to stop OnNext calls.
        /// </summary>
        private IDisposable _unsubscriber;

        private ExcelServicesProviderManager _serviceProvider;
        /// <summary>
        /// One instance serves both the service provider, which takes it in two constructor slots,
        /// and the keyboard hook installed in AddInStartup.
        /// </summary>
        private PuActionRegister _keyboardShortcutDispatcher;
        private PuCustomUiControls _customUiControls;
        private OfficeActionManagerExcel _officeActionManager;

        private IUserSettingsManagerExcel _applicationUserSettings;
        private ApplicationExcel _puApplicationExcel;
        private ExcelFileTemplatesManager _fileTemplatesManager;


        /// <summary>
        /// Gives the base class the host name "Excel" and asks it to initialize the Aspose.Cells
        /// component asynchronously.
        /// </summary>
        public PuExcelAddin()
            : base("Excel", new AddInInitializationSetting(ThirdPartyElements.AsposeCells, ThirdPartyInitializationMode.Asynchronous))
        {
        }

        public void BeginInit(Microsoft.Office.Interop.Excel.Application application)
        {
            var puOfficeApplication = OfficeApplicationHandlerFactory.CreateApplicationExcel(application);
            _keyboardShortcutDispatcher = new PuActionRegister();

            // Built first because almost every later step pulls its dependencies from this
            // provider.
            _serviceProvider = new ExcelServicesProviderManager(new ScopeIdentifierByActiveWorkbookFullName(), puOfficeApplication, _keyboardShortcutDispatcher, _keyboardShortcutDispatcher, CustomUi.CustomUiUpdater, OfficeSynchronization);

            // The provider returns the general interface, so the cast proves it is the Excel
            // implementation. A failed cast ends startup with an exception instead of leaving null
            // fields.
            var puApplication = _serviceProvider.GetService<IPuOfficeApplication>() as ApplicationExcel;
            if (puApplication == null)
            {
                throw new Exception("The Power-user application is not an Excel Application");
            }

            _applicationUserSettings = _serviceProvider.GetService<IUserSettingsManagerExcel>();

            _puApplicationExcel = puApplication;

            // The globals are set before LicenseManager and the custom UI are initialized, so code
            // reached from those steps can already read them.
            OfficeGlobals.Instance.PuOfficeApplication = puApplication;
            OfficeGlobals.Instance.LanguageManager = new OfficeLanguageManagerExcel(CustomUi.CustomUiUpdater, _applicationUserSettings, _serviceProvider.GetService<IMessenger>());
            OfficeGlobals.Instance.ColorHelper = new OfficeColorHelperExcel();
            var versionManager = _serviceProvider.GetService<IVersionManager>();
            var emailService = _serviceProvider.GetService<PuCommon.Model.Email.IEmailService>();
            LicenseManager.Instance.Initialize(versionManager, _applicationUserSettings, UserSettingsManagerPu.Instance, _serviceProvider.GetService<INotificationManager>(), emailService);

            var powerUserTempFolderPath = ZaltaVanFoldersProviders.GetTempFolderPath();
            // Must come before the file templates manager, which is built from
            // ApplicationPaths.DocumentsFolderPath. Both log files live in the temp folder.
            ApplicationPaths.Initialize(ZaltaVanFoldersProviders.GetUserDocumentsFolderPath(UserSettingsManagerPu.Instance), powerUserTempFolderPath, Path.Combine(powerUserTempFolderPath, "Log_Excel.txt"),
                Path.Combine(powerUserTempFolderPath, "Log_Excel_previous_session.txt"));

            _fileTemplatesManager = new ExcelFileTemplatesManager(FileTemplateDirectoriesFactory.CreateFileTemplatesDirectories(ApplicationPaths.DocumentsFolderPath, ApplicationPaths.DocumentsFolderPath, Path.Combine(ApplicationPaths.DocumentsFolderPath, "Themes", OfficeGlobals.EXCEL_PREVIEWS_FOLDER_NAME)), puOfficeApplication, _serviceProvider.GetService<INotificationManager>(), new ExcelFileTemplateFromFileInfoFactory(), OfficeSynchronization, _applicationUserSettings);

            var officeVersionType = ZaltaVan.Model.Versions.Office.OfficeVersionManager.Instance.GetStrictOfficeVersionType(puApplication.Version);
            // Needs _fileTemplatesManager for the backstage constants, so the templates manager
            // must exist first.
            _customUiControls = new PuCustomUiControls(new RibbonConstantsExcel(_serviceProvider), BackstageConstantsFactory.CreateBackstageConstants(_fileTemplatesManager, officeVersionType), new ContextMenusConstantsExcel(_serviceProvider, CustomUi.CustomUiUpdater));
            // Registered globally right after it is created, before CustomUi.Initialize receives
            // it.
            _officeActionManager = new OfficeActionManagerExcel(_serviceProvider, _fileTemplatesManager, _customUiControls, CustomUi.CustomUiUpdater);
            OfficeGlobals.Instance.ActionManager = _officeActionManager;
            var customUiCreatorExcel = new CustomUiCreatorExcel(_fileTemplatesManager, _customUiControls);
            var ribbonTabActivatable = new RibbonTabActivatable(LicenseManager.Instance, puApplication);
            CustomUi.Initialize(_customUiControls, customUiCreatorExcel, ribbonTabActivatable, _officeActionManager, UserSettingsManagerPu.Instance,
                _serviceProvider.GetService<PuCommon.Model.Versions.Office.PU.IInstallationService>(), _serviceProvider.GetService<ZaltaVan.Model.Download.IDownloadFilesService>(), versionManager,
                _serviceProvider.GetService<INotificationManager>(), emailService, _serviceProvider.GetService<IScopedMessengerProvider>());
            // The application gets the same templates manager, controls and UI creator that the
            // custom UI was given. This keeps both working on shared objects.
            puApplication.Initialize(_fileTemplatesManager, _customUiControls, customUiCreatorExcel);

            ServerManager.Instance.SetFileTemplatesManager(_fileTemplatesManager);
            ServerManager.Instance.SetUserSettings(UserSettingsManagerPu.Instance);
            ServerManager.Instance.SetSharedLibrariesService(_serviceProvider.GetService<ZaltaVan.Model.SharedLibraries.Services.ISharedLibrariesService>());

            var provider = new OfficeThemeWatcher(puApplication.OfficeVersion);
            // From here on, each theme value the watcher reports reaches OnNext.
            _unsubscriber = provider.Subscribe(this);

            var notificationManager = _serviceProvider.GetService<INotificationManager>();
            // The UI state starts at license management, and the notification, dialog and progress
            // helpers are all tied to the Excel window.
            notificationManager.ApplicationUiStateChanged(ApplicationUiState.LicenseManagement);
            notificationManager.SetApplicationWindowState(puApplication);
            ZaltaVan.Views.Common.DialogHelper.Instance.SetApplicationWindowState(puApplication);
            ProgressManager.SetApplicationWindowState(puApplication);

            WorkbookManager.Instance.SendFeatureUsageIfDefaultTheme(application.ActiveWorkbook);
        }

        /// <summary>
        /// An invalid license selects the free-license provider. A valid one selects the full
        /// provider, which needs the services and UI controls.
        /// </summary>
        private IMarketingNotificationsProvider GetMarketingNotificationsProvider(ICustomUiControls customUiControls)
        {
            if (!LicenseManager.Instance.IsValidLicense)
            {
                return new ExcelFreeLicenseMarketingNotificationsProvider();
            }

            return new ExcelMarketingNotificationsProvider(_serviceProvider, customUiControls, CustomUi.CustomUiUpdater);
        }

        /// <summary>
        /// Uses fields assigned in BeginInit, so it has to run after it. Any exception turns into
        /// an error notification instead of reaching the host.
        /// </summary>
        public void AddInStartup(Microsoft.Office.Tools.CustomTaskPaneCollection customTaskPanes, Microsoft.Office.Interop.Excel.Application application)
        {
            try
            {
                _puApplicationExcel.CustomTaskPanes = customTaskPanes;

                Initializer.Initialize();

                KeyboardHooking.SetHook(_keyboardShortcutDispatcher, _applicationUserSettings);
            }
            catch (Exception exception)
            {
                NotificationManager.AddErrorNotification(exception);
            }
        }

        /// <summary>
        /// Kept in separate try blocks so that a failing OnAddInShutdown still lets disposal run.
        /// The keyboard hook is released after both blocks, because each one catches its errors.
        /// </summary>
        protected override void Shutdown()
        {
            try
            {
                _puApplicationExcel.OnAddInShutdown();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }

            try
            {
                _puApplicationExcel?.Dispose();
                _serviceProvider.Dispose();
                _unsubscriber.Dispose();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }

            KeyboardHooking.ReleaseHook();
        }

        protected override IPuOfficeApplication GetPuOfficeApplication()
        {
            return _puApplicationExcel;
        }

        protected override IMarketingNotificationsProvider GetMarketingNotificationsProvider()
        {
            return GetMarketingNotificationsProvider(_customUiControls);
        }

        protected override IOfficeActionManager GetActionManager()
        {
            return _officeActionManager;
        }

        /// <summary>
        /// This override and the next both return the same user settings object, which implements
        /// both settings interfaces.
        /// </summary>
        protected override ZaltaVan.Model.UserSettings.ITabExplorerSettings GetTabExplorerSettings()
        {
            return _applicationUserSettings;
        }

        protected override ZaltaVan.Model.UserSettings.ITaskPaneLibrarySettings GetTaskPaneLibrarySettings()
        {
            return _applicationUserSettings;
        }

        protected override bool CanShowNotificationsAtStartup()
        {
            // && binds tighter than ||, so the debug flag alone allows notifications. Otherwise
            // the random IsRandomOneOf(3) check must pass, and only then is the user setting read.
            return ConstantsForDebug.Instance.FOR_DEBUG_ALWAYS_GET_SERVER_NOTIF || Helper.IsRandomOneOf(3) && _serviceProvider.GetService<IUserSettingsManagerExcel>().CanShowNotificationsAtStartup;
        }

        public void OnNext(int value)
        {
            CustomUi.OfficeThemeChanged(value);
        }

        public void OnError(Exception error)
        {
            LogHelper.Error(error);
        }

        public void OnCompleted()
        {
        }

        /// <summary>
        /// Checks the default file template only after the custom UI is loaded. The base class
        /// decides when this runs.
        /// </summary>
        protected override void AfterCustomUiLoaded()
        {
            _fileTemplatesManager.CheckDefaultFileTemplate();
        }
    }
}
