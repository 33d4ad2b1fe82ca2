/*
 * Sets up the PowerPoint add-in. BeginInit builds the service provider from the PowerPoint
 * application and a shortcut register, then takes the application wrapper, settings and language
 * service from it. It then fills shared globals, paths, file templates, custom UI controls and the
 * action manager, each built from the ones before it. AddInStartup then attaches task panes, runs
 * initialization and installs the keyboard hook, so it depends on BeginInit having run. The
 * overridden getters hand these objects to the base class, and the class observes an Office theme
 * watcher until Shutdown releases everything.
 */
using System;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Tools;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Files;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.OfficeTheme;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model;
using PuCommon.Model.Actions;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Notifications;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Actions;
using SydaRel.Model.CustomUI;
using SydaRel.Model.CustomUI.ContextMenus;
using SydaRel.Model.CustomUI.Ribbon;
using SydaRel.Model.FileTemplates;
using SydaRel.Model.Helpers;
using SydaRel.Model.Languages;
using SydaRel.Model.Notifications;
using SydaRel.Model.Services;
using SydaRel.Model.UserSettings;
using SydaRel.Model.FileTemplates;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using PuCommon.Model.Logging;

namespace SydaRel.Model
{
    internal class PuPptAddIn : PuAddIn, IObserver<int>
    {
        private IDisposable _unsubscriber;
        private PptServicesProviderManager _serviceProvider;
        private PuActionRegister _keyboardShortcutDispatcher;
        private PuCustomUiControls _customUiControls;
        private OfficeActionManagerPpt _officeActionManager;
        private IUserSettingsManagerPpt _applicationUserSettings;
        private IPptLanguageService _pptLanguageService;

        public PuPptAddIn() : base("PowerPoint") { }

        public void BeginInit(Application application)
        {
            // Wraps the interop Application in the project's application type, which the service
            // provider and file templates manager both receive.
            var applicationPpt = ZaltaVan.Model.Office.OfficeApplicationHandlerFactory.CreateApplicationPpt(application);

            // One register is passed as both shortcut arguments of the service provider, and the
            // same instance is later given to the keyboard hook in AddInStartup.
            _keyboardShortcutDispatcher = new PuActionRegister(UserSettingsManagerPu.Instance);

            _serviceProvider = new PptServicesProviderManager(new ScopeIdentifierByActivePresentationFullName(),
                                                              applicationPpt,
                                                              _keyboardShortcutDispatcher,
                                                              _keyboardShortcutDispatcher,
                                                              CustomUi.CustomUiUpdater,
                                                              OfficeSynchronization,
                                                              new DialogService());

            // The provider's application must be an ApplicationPpt; any other type throws here,
            // before any global or field below is set.
            var application1 = _serviceProvider.GetService<IPuOfficeApplication>() as ApplicationPpt;
            if (application1 == null)
            {
                throw new Exception("The Power-user application is not a PowerPoint Application");
            }

            _applicationUserSettings = _serviceProvider.GetService<IUserSettingsManagerPpt>();
            _pptLanguageService = _serviceProvider.GetService<IPptLanguageService>();
            _puApplicationPpt = application1;
            OfficeGlobals.Instance.PuOfficeApplication = application1;
            OfficeGlobals.Instance.LanguageManager = new SydaRel.Model.Helpers.OfficeLanguageManagerPpt(CustomUi.CustomUiUpdater,
                                                                                                              _applicationUserSettings,
                                                                                                              _serviceProvider.GetService<IMessenger>());

            OfficeGlobals.Instance.ColorHelper = new OfficeColorHelperPpt();
            ConstantsPpt.Instance.FontHelper = new OfficeFontHelperPpt();

            // The license is initialized before the ribbon tab activator is built with
            // LicenseManager, and before GetMarketingNotificationsProvider reads IsValidLicense.
            LicenseManager.Instance.Initialize(_applicationUserSettings);

            // Both log files sit in the temp folder side by side: Log_PowerPoint.txt for this
            // session and Log_PowerPoint_previous_session.txt next to it.
            string pathTemp = PowerUserFoldersProviders.GetTempFolderPath();
            ApplicationPaths.Initialize(PowerUserFoldersProviders.GetUserDocumentsFolderPath(UserSettingsManagerPu.Instance),
                pathTemp, System.IO.Path.Combine(pathTemp, "Log_PowerPoint.txt"),
                System.IO.Path.Combine(pathTemp, "Log_PowerPoint_previous_session.txt"));

            // Template directories come from ApplicationPaths.DocumentsFolderPath, so
            // ApplicationPaths.Initialize must run first or this path is not set.
            _fileTemplatesManager = new PptFileTemplatesManager(FileTemplateDirectoriesFactory.CreateFileTemplatesDirectories(ApplicationPaths.DocumentsFolderPath),
                                                                applicationPpt,
                                                                _serviceProvider.GetService<INotificationManager>(),
                                                                new PptFileTemplateFromFileInfoFactory(applicationPpt),
                                                                OfficeSynchronization,
                                                                _applicationUserSettings);

            // The strict Office version type picks which backstage constants the factory creates.
            OfficeVersionType officeVersionType = OfficeVersionManager.Instance.GetStrictOfficeVersionType(application1.Version);

            // Ribbon and context menu constants share the service provider and UI updater; the
            // backstage constants depend on the file templates manager built above.
            _customUiControls = new PuCustomUiControls(new RibbonConstantsPpt(_serviceProvider, CustomUi.CustomUiUpdater),
                                                       BackstageConstantsFactory.CreateBackstageConstants(_fileTemplatesManager, officeVersionType),
                                                       new ContextMenusConstantsPpt(_serviceProvider, CustomUi.CustomUiUpdater));

            _officeActionManager = new OfficeActionManagerPpt(_serviceProvider,
                                                              _fileTemplatesManager,
                                                              _customUiControls,
                                                              CustomUi.CustomUiUpdater);

            OfficeGlobals.Instance.ActionManager = _officeActionManager;

            var customUiCreator = new CustomUiCreatorPpt(_fileTemplatesManager,
                                                         _customUiControls,
                                                         _applicationUserSettings,
                                                         _pptLanguageService);

            var ribbonTabActivatable = new PptRibbonTabActivatable(LicenseManager.Instance, application1, _applicationUserSettings);

            CustomUi.Initialize(_customUiControls, customUiCreator, ribbonTabActivatable);
            ServerManager.Instance.SetFileTemplatesManager(_fileTemplatesManager);

            // Subscribing this instance routes theme values to OnNext; the returned handle is kept
            // so Shutdown can end the subscription.
            var watcher = new OfficeThemeWatcher(application1.OfficeVersion);
            _unsubscriber = watcher.Subscribe(this);

            var notificationManager = _serviceProvider.GetService<INotificationManager>();
            // Marks the main thread UI as ready, then gives the notification, dialog and progress
            // components the application window.
            notificationManager.ApplicationUiStateChanged(ApplicationUiState.MainThreadUiActifAndCriticTasksDone);
            notificationManager.SetApplicationWindowState(application1);
            DialogHelper.Instance.SetApplicationWindowState(application1);
            ProgressManager.SetApplicationWindowState(application1);
        }

        private IMarketingNotificationsProvider GetMarketingNotificationsProvider(ICustomUiControls customUiControls, OfficeActionManager actionManager)
        {
            // Without a valid license a free-license provider is returned; otherwise the full
            // provider gets the services, controls, action manager and UI updater.
            return !LicenseManager.Instance.IsValidLicense
                       ? (IMarketingNotificationsProvider) new PptFreeLicenseMarketingNotificationsProvider()
                       : new PptMarketingNotificationsProvider(_serviceProvider, customUiControls, actionManager, CustomUi.CustomUiUpdater);
        }

        /// <summary>
        /// Uses the application wrapper, shortcut register and settings set by BeginInit; any
        /// exception becomes an error notification instead of leaving this method.
        /// </summary>
        public void AddInStartup(CustomTaskPaneCollection customTaskPanes)
        {
            try
            {
                _puApplicationPpt.CustomTaskPanes = customTaskPanes;

                Initializer.Initialize();

                KeyboardHooking.SetHook(_keyboardShortcutDispatcher, _applicationUserSettings);
            }
            catch (Exception e)
            {
                NotificationManager.AddErrorNotification(e);
            }
        }

        /// <summary>
        /// Disposal stops at the first exception, which is only logged; the hook release sits
        /// outside the try, so it runs even after a failure.
        /// </summary>
        protected override void Shutdown()
        {
            try
            {
                _puApplicationPpt.OnAddInShutdown();
                _puApplicationPpt.Dispose();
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
            return _puApplicationPpt;
        }

        protected override IMarketingNotificationsProvider GetMarketingNotificationsProvider()
        {
            return GetMarketingNotificationsProvider(_customUiControls, _officeActionManager);
        }

        protected override ZaltaVan.Model.Interfaces.IOfficeActionManager GetActionManager()
        {
            return _officeActionManager;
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
            // The debug flag forces notifications. Otherwise IsRandomOneOf(2) must pass and the
            // user setting must allow it. Because && short-circuits, the setting is read only when
            // the random check passes.
            return ConstantsForDebug.ForDebugAlwaysGetServerNotification ||
                   (Helper.IsRandomOneOf(2) &&
                    _serviceProvider.GetService<IUserSettingsManagerPpt>().CanShowNotificationsAtStartup);
        }

        /// <summary>
        /// Each theme value from the watcher is passed to the custom UI.
        /// </summary>
        public void OnNext(int value)
        {
            CustomUi.OfficeThemeChanged(value);
        }

        /// <summary>
        /// Errors from the theme watcher are only logged.
        /// </summary>
        public void OnError(Exception error)
        {
            LogHelper.Error(error);
        }

        public void OnCompleted(){}

        protected override void AfterCustomUiLoaded()
        {
            // Runs the default file template check only after the custom UI has loaded.
            _fileTemplatesManager.CheckDefaultFileTemplate();
        }
    }
}
