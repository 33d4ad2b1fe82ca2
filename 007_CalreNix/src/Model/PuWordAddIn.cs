/*
 * Builds and runs the Word add-in on top of PuAddIn. BeginInit must run first: it creates the Word
 * application wrapper and the service provider, then settings, globals, the license manager,
 * paths, the template manager, custom UI and the theme watcher, in an order where each step uses
 * what earlier steps set up. AddInStartup then attaches the task panes, runs helper initialization
 * and installs the keyboard hook. Shutdown disposes what BeginInit created and releases the hook.
 * The overrides hand the fields built in BeginInit to the base, and as an IObserver<int> the class
 * forwards theme values from the watcher to the custom UI.
 */
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.Files;
using ZaltaVan.Model;
using System;
using ZaltaVan.Model.OfficeTheme;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Download;
using CalreNix.Model.Helpers;
using PuCommon.Model.Versions.Office.PU;
using PuCommon.Model.Email;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Office;
using PuCommon.Model;
using PuCommon.Model.Actions;
using PuCommon.Model.IO;
using System.IO;
using System.Windows.Threading;
using System.Windows;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Interfaces;
using GalaSoft.MvvmLight.Messaging;
using System.Web;
using CalreNix.Model.Actions;
using System.Linq;
using CalreNix.Model.CustomUI.ContextMenus;
using CalreNix.Model.CustomUI.Ribbon;
using ZaltaVan.Model.CustomUI;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using CalreNix.Model.UserSettings;
using CalreNix.Model.Services;
using CalreNix.Model.Notifications;
using ZaltaVan.Views;
using ZaltaVan.Views.Common;
using CalreNix.Model.CustomUI;
using PuCommon.Model.Enums;

namespace CalreNix.Model
{
    class PuWordAddIn : PuAddIn, IObserver<int>
	{
        #region Private members

        /// <summary>
        /// Subscription handle returned by the theme watcher; disposing it in Shutdown stops
        /// further OnNext calls.
        /// </summary>
        private IDisposable _unsubscriber;

        /// <summary>
        /// Created in BeginInit with scopes keyed by the active document's full name, and disposed
        /// in Shutdown.
        /// </summary>
        private WordServicesProviderManager _serviceProvider;
        /// <summary>
        /// The same register is given to the service provider twice and later to KeyboardHooking,
        /// so actions and shortcuts share one registry.
        /// </summary>
        private PuActionRegister _actionRegister;
        private OfficeActionManagerWord _officeActionManager;
        private IUserSettingsManagerWord _applicationUserSettings;
        private PuCustomUiControls _customUiControls;
        private ApplicationWord _puApplicationWord;
        private FileTemplates.WordFileTemplatesManager _fileTemplatesManager;

        #endregion

        /// <summary>
        /// Registers the base under the name "Word" with no third-party elements and synchronous
        /// third-party initialization. All real setup waits for BeginInit.
        /// </summary>
        public PuWordAddIn() 
            : base("Word", new AddInInitializationSetting(ThirdPartyElements.None, ThirdPartyInitializationMode.Syncronous))
        {

        }

        /// <summary>
        /// The order of steps matters. ApplicationPaths must be initialized before the template
        /// manager reads DocumentsFolderPath. The template manager and version must exist before
        /// the custom UI controls, and those must exist before the action manager and
        /// CustomUi.Initialize.
        /// </summary>
        public void BeginInit(Microsoft.Office.Interop.Word.Application application)
        {
            var applicationWord = OfficeApplicationHandlerFactory.CreateApplicationWord(application);

            _actionRegister = new PuActionRegister();

            _serviceProvider = new WordServicesProviderManager(new ScopeIdentifierByActiveDocumentFullName(), applicationWord, _actionRegister, _actionRegister, CustomUi.CustomUiUpdater, OfficeSynchronization);
            // The provider must resolve IPuOfficeApplication to an ApplicationWord. Otherwise the
            // exception ends BeginInit before any global, path or manager is set.
            if (_serviceProvider.GetService<IPuOfficeApplication>() is not ApplicationWord calreNix)
            {
                throw new Exception("The Power-user application is not a Word Application");
            }

            _applicationUserSettings = _serviceProvider.GetService<IUserSettingsManagerWord>();

            _puApplicationWord = calreNix;

            // These globals are set before the managers below are built. The language manager
            // relies on the settings resolved just above.
            OfficeGlobals.Instance.PuOfficeApplication = calreNix;
            OfficeGlobals.Instance.LanguageManager = new CalreNix.Model.Helpers.OfficeLanguageManagerWord(CustomUi.CustomUiUpdater, _applicationUserSettings, _serviceProvider.GetService<IMessenger>());
            OfficeGlobals.Instance.ColorHelper = new CalreNix.Model.Helpers.OfficeColorHelperWord();

            var versionManager = _serviceProvider.GetService<IVersionManager>();
            var notificationManager = _serviceProvider.GetService<PuCommon.Model.Notifications.INotificationManager>();
            var emailService = _serviceProvider.GetService<IEmailService>();
            // Initialized before RibbonTabActivatable receives LicenseManager.Instance and before
            // GetMarketingNotificationsProvider checks IsValidLicense.
            LicenseManager.Instance.Initialize(versionManager, _applicationUserSettings, UserSettingsManagerPu.Instance, notificationManager, emailService);

            string powerUserTempFolderPath = ZaltaVan.Model.Files.ZaltaVanFoldersProviders.GetTempFolderPath();
            // The documents folder comes from the user settings. The current and previous-session
            // Word logs live in the temp folder as Log_Word.txt and Log_Word_previous_session.txt.
            ApplicationPaths.Initialize(ZaltaVan.Model.Files.ZaltaVanFoldersProviders.GetUserDocumentsFolderPath(UserSettingsManagerPu.Instance), powerUserTempFolderPath, Path.Combine(powerUserTempFolderPath, "Log_Word.txt"), Path.Combine(powerUserTempFolderPath, "Log_Word_previous_session.txt"));

            // Both template roots are the documents folder, and the previews folder is
            // DocumentsFolderPath/Themes/WORD_PREVIEWS_FOLDER_NAME.
            _fileTemplatesManager = new FileTemplates.WordFileTemplatesManager(FileTemplateDirectoriesFactory.CreateFileTemplatesDirectories(ApplicationPaths.DocumentsFolderPath, ApplicationPaths.DocumentsFolderPath, Path.Combine(ApplicationPaths.DocumentsFolderPath, "Themes", OfficeGlobals.WORD_PREVIEWS_FOLDER_NAME)), applicationWord, _serviceProvider.GetService<PuCommon.Model.Notifications.INotificationManager>(), new FileTemplates.WordFileTemplateFromFileInfoFactory(), OfficeSynchronization, _applicationUserSettings);

            // The strict Office version type chooses which backstage constants are created on the
            // next line.
            OfficeVersionType officeVersion = _serviceProvider.GetService<IOfficeVersionManager>().GetStrictOfficeVersionType(calreNix.Version);

            _customUiControls = new PuCustomUiControls(new RibbonConstantsWord(_serviceProvider), BackstageConstantsFactory.CreateBackstageConstants(_fileTemplatesManager, officeVersion), new ContextMenusConstantsWord(_serviceProvider));
            _officeActionManager = new OfficeActionManagerWord(_serviceProvider, _fileTemplatesManager, _customUiControls, this.CustomUi.CustomUiUpdater);
            // Published globally so code outside this class reaches the same action manager that
            // GetActionManager returns.
            OfficeGlobals.Instance.ActionManager = _officeActionManager;

            var customUiCreator = new CustomUiCreatorWord(_fileTemplatesManager, _customUiControls);
            var ribbonActivatable = new RibbonTabActivatable(LicenseManager.Instance, calreNix);

            CustomUi.Initialize(_customUiControls, customUiCreator, ribbonActivatable, _officeActionManager, UserSettingsManagerPu.Instance,
                _serviceProvider.GetService<IInstallationService>(), _serviceProvider.GetService<IDownloadFilesService>(), versionManager,
                notificationManager, emailService, _serviceProvider.GetService<IScopedMessengerProvider>());

            // The Word application object receives the same template manager, controls and creator
            // that CustomUi was initialized with.
            calreNix.Initialize(_fileTemplatesManager, _customUiControls, customUiCreator);

            // Initialize the list of template files and directories from the Server
            ServerManager.Instance.SetFileTemplatesManager(_fileTemplatesManager);
            // The server manager is wired to the template manager, the shared user settings and
            // the shared libraries service.
            ServerManager.Instance.SetUserSettings(UserSettingsManagerPu.Instance);
            ServerManager.Instance.SetSharedLibrariesService(_serviceProvider.GetService<ZaltaVan.Model.SharedLibraries.Services.ISharedLibrariesService>());

            OfficeThemeWatcher watcher = new OfficeThemeWatcher(calreNix.OfficeVersion);
            // From here on, each theme value the watcher emits reaches OnNext.
            _unsubscriber = watcher.Subscribe(this);

            // Only once setup is complete is the UI reported ready and the Word application handed
            // to the notification, dialog and progress managers for window state.
            notificationManager.ApplicationUiStateChanged(ApplicationUiState.Ready);
            notificationManager.SetApplicationWindowState(calreNix);
            DialogHelper.Instance.SetApplicationWindowState(calreNix);
            ProgressManager.SetApplicationWindowState(calreNix);
        }

        protected override ZaltaVan.Model.Interfaces.IPuOfficeApplication GetPuOfficeApplication()
        {
            return _puApplicationWord;
        }

        protected override IMarketingNotificationsProvider GetMarketingNotificationsProvider()
        {
            // With an invalid license a free-license provider is built without dependencies. With
            // a valid one, the provider gets the service provider, UI controls and updater created
            // in BeginInit.
            if (!LicenseManager.Instance.IsValidLicense)
            {
                return new WordFreeLicenseMarketingNotificationsProvider();
            }
            else
            {
                return new WordMarketingNotificationsProvider(_serviceProvider, _customUiControls, this.CustomUi.CustomUiUpdater);
            }
        }

        protected override ZaltaVan.Model.Actions.IOfficeActionManager GetActionManager()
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
            // Since && binds tighter than ||, the debug flag alone is enough. Without it, both the
            // random check with argument 3 and the user setting must be true.
            return ConstantsForDebug.Instance.FOR_DEBUG_ALWAYS_GET_SERVER_NOTIF || Helper.IsRandomOneOf(randomValue: 3) && _serviceProvider.GetService<IUserSettingsManagerWord>().CanShowNotificationsAtStartup;
        }

        /// <summary>
        /// Two independent try blocks: a failure in panes, helpers or the hook becomes an error
        /// notification, yet the active document's default-theme usage is still reported.
        /// </summary>
        public void AddInStartup(Microsoft.Office.Tools.CustomTaskPaneCollection customTaskPanes, Microsoft.Office.Interop.Word.Application application)
        {
            try
            {
                _puApplicationWord.CustomTaskPanes = customTaskPanes;

                Model.Helpers.Initializer.Initialize();

                KeyboardHooking.SetHook(_actionRegister, _applicationUserSettings);
            }
            catch (Exception ex)
            {
                ZaltaVan.Model.Notifications.NotificationManager.AddErrorNotification(ex);
            }

            try
            {
                // Reading ActiveDocument can throw a COMException, which is ignored so startup
                // finishes quietly.
                Microsoft.Office.Interop.Word.Document doc = application.ActiveDocument;
                if (doc != null)
                {
                    DocumentHelper.SendFeatureUsageIfDefaultTheme(doc);
                }
            }
            catch (System.Runtime.InteropServices.COMException)
            {
            }
        }

        /// <summary>
        /// OnAddInShutdown runs before Dispose, then the service provider and theme subscription
        /// are disposed. An exception skips the remaining disposals but is logged, and ReleaseHook
        /// still runs because it sits outside the try.
        /// </summary>
        protected override void Shutdown()
        {
            try
            {
                _puApplicationWord.OnAddInShutdown();
                _puApplicationWord.Dispose();
                _serviceProvider.Dispose();
                _unsubscriber.Dispose();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }

            KeyboardHooking.ReleaseHook();
        }

        /// <summary>
        /// Each theme value from the watcher is passed unchanged to the custom UI.
        /// </summary>
        public void OnNext(int value)
        {
            this.CustomUi.OfficeThemeChanged(value);
        }

        /// <summary>
        /// Watcher errors are only logged; the subscription is left as is.
        /// </summary>
        public void OnError(Exception error)
        {
            LogHelper.Error(error);
        }

        public void OnCompleted()
        {

        }

        /// <summary>
        /// Checks the default file template only after the custom UI has loaded, using the manager
        /// built in BeginInit.
        /// </summary>
        protected override void AfterCustomUiLoaded()
        {
            _fileTemplatesManager.CheckDefaultFileTemplate();
        }

    }
}
