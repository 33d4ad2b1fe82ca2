/*
 * Word implementation of the add-in's application object. Initialize must run first: it stores the
 * file templates manager and builds the service provider and the Word events wrapper. Most UI
 * constants and component properties are created on first read and cached. Several of them capture
 * _fileTemplatesManager or _serviceProvider at that moment, so reading them before Initialize
 * would build them with null dependencies that then stay cached. Window geometry, version and
 * visibility are read from Application_Word, which is assigned separately through its setter.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;
using CalreNix.Model.CustomUI;
using CalreNix.Model.CustomUI.Backstage;
using CalreNix.Model.CustomUI.ContextMenus;
using CalreNix.Model.CustomUI.Ribbon;
using CalreNix.Model.FeatureUsages;
using CalreNix.Model.Helpers;
using CalreNix.Model.Services;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using System.Diagnostics;
using PuCommon.Properties;
using PuCommon.Model;

namespace CalreNix.Model
{
    public partial class ApplicationWord : PuOfficeApplication, IDisposable
    {
        #region Fields

        /// <summary>
        /// Set only by Initialize. It is passed to the backstage constants, the UI creator and the
        /// action manager, and OnAddinShutdown dereferences it without a null check.
        /// </summary>
        private IFileTemplatesManager _fileTemplatesManager;
        /// <summary>
        /// Guards Dispose so the wrapped Word application is disposed at most once.
        /// </summary>
        private bool _disposedValue;
        /// <summary>
        /// One provider instance is shared by the events wrapper, the context menu constants and
        /// the action manager, so they all resolve services through the same scope identifier.
        /// </summary>
        private WordServicesProviderManager _serviceProvider;

        #region Overridden constants

        /// <summary>
        /// Backing fields for the lazily created constants below; each stays null until its
        /// property is first read.
        /// </summary>
        private RibbonConstants _myRibbonConstants;
        private BackstageConstants _backstageConstants;
        private ContextMenusConstants _myContextMenusConstants;

        #endregion

        #region Override components

        /// <summary>
        /// Component caches filled on first property read; once set, later reads return the same
        /// instance for the object's lifetime.
        /// </summary>
        private CustomUiCreator _customUiCreator;
        private OfficeFontHelper _officeFontHelper;
        private OfficeActionManager _officeActionManager;
        private OfficeLanguageManager _officeLanguageManager;
        private UserSettingsManager _userSettingsManager;

        #endregion

        #region Hint & Blog & FreeVersion Notifications

        /// <summary>
        /// Cached notification lists. Blog notifications have no field because that list is rebuilt
        /// on every read.
        /// </summary>
        private List<NotificationImpl> _hintNotifications;
        private List<NotificationImpl> _freeVersionNotifications;

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Precondition: fileTemplatesManager must not be null, which PuContract checks before
        /// anything is stored. Calling Initialize again replaces the manager, provider and events
        /// object, but components already cached keep the earlier provider and manager.
        /// </summary>
        public void Initialize(IFileTemplatesManager fileTemplatesManager)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesManager, nameof(fileTemplatesManager)));
            _fileTemplatesManager = fileTemplatesManager;
            _serviceProvider = new WordServicesProviderManager(new ScopeIdentifierByActiveDocumentFullName());
            _eventsWord = new EventsWord(_serviceProvider);
        }

        #endregion

        #region Properties

        public IApplicationWord Application_Word {
            get { return _application_Word; }
            set { _application_Word = value; }
        }

        public override bool HasActiveOfficeObject {
            // Checks Documents.Count before ActiveDocument; if the application reference is null
            // the whole expression is false rather than throwing.
            get { return ConstantsWord.Instance.Application?.Documents.Count > 0 && ConstantsWord.Instance.Application.ActiveDocument != null; }
        }

        /// <summary>
        /// False when there is no application or no active document; the null check on
        /// ActiveDocument keeps HasDocumentWindow from being called on null.
        /// </summary>
        public override bool ActiveOfficeObjectHasWindows {
            get { return ConstantsWord.Instance.Application?.ActiveDocument != null && ConstantsWord.Instance.Application.ActiveDocument.HasDocumentWindow(); }
        }

        /// <summary>
        /// True once Application_Word has been assigned; Initialize alone does not set it.
        /// </summary>
        public override bool IsInitialized {
            get { return _application_Word != null; }
        }

        #region Overridden constants

        public override CustomUiControlsBuilder RibbonConstants {
            get { return _myRibbonConstants ?? (_myRibbonConstants = new RibbonConstantsWord()); }
        }

        public override CustomUiControlsBuilder BackstageConstants {
            // The manager captured here is whatever _fileTemplatesManager holds at first read.
            get { return _backstageConstants ?? (_backstageConstants = new BackstageConstantsWord(_fileTemplatesManager)); }
        }

        public override CustomUiControlsBuilder ContextMenusConstants {
            get { return _myContextMenusConstants ?? (_myContextMenusConstants = new ContextMenusConstantsWord(_serviceProvider)); }
        }

        #endregion

        #region Override components

        public override CustomUiCreator CustomUiCreator {
            get { return _customUiCreator ?? (_customUiCreator = new CustomUiCreatorWord(_fileTemplatesManager)); }
        }

        public override ColorHelper ColorHelper {
            get { return _officeColorHelper ?? (_officeColorHelper = new Helpers.OfficeColorHelperWord()); }
        }

        public override FontHelper FontHelper {
            get { return _officeFontHelper ?? (_officeFontHelper = new OfficeFontHelperWord()); }
        }

        public override ActionManager ActionManager {
            get { return _officeActionManager ?? (_officeActionManager = new OfficeActionManagerWord(_serviceProvider, _fileTemplatesManager)); }
        }

        public override LanguageManager LanguageManager {
            get { return _officeLanguageManager ?? (_officeLanguageManager = new OfficeLanguageManagerWord()); }
        }

        public override UserSettingsManager UserSettingsManager {
            get { return _userSettingsManager ?? (_userSettingsManager = new UserSettingsManagerWord()); }
        }

        #endregion

        public override OfficeApplication OfficeApplication {
            get { return OfficeApplication.Word; }
        }

        /// <summary>
        /// Unlike the cached components, this returns a new keys object on every read.
        /// </summary>
        public override IFeatureUsageKeys FeatureUsageKeys {
            get { return new FeatureUsageKeysWord(); }
        }

        public override IOfficeEvents OfficeEvents {
            get { return _eventsWord; }
        }

        /// <summary>
        /// These members read Application_Word directly, so they assume it has been assigned and
        /// would throw a NullReferenceException otherwise.
        /// </summary>
        public override string Version {
            get { return Application_Word.Build; }
        }

        public override string Name {
            get { return "Word"; }
        }

        public override double Width {
            get { return Application_Word.Width; }
        }

        public override double Height {
            get { return Application_Word.Height; }
        }

        public override double Top {
            get { return Application_Word.Top; }
        }

        public override double Left {
            get { return Application_Word.Left; }
        }

        public override System.Windows.WindowState WindowState {
            get { return Application_Word.WindowState; }
        }

        public override int Hwnd {
            get { return Application_Word.WindowHandle; }
        }

        /// <summary>
        /// Any exception from reading Visible is swallowed and reported as not visible, so callers
        /// get a plain false instead of an error.
        /// </summary>
        public override bool IsVisible {
            get {
                try {
                    return Application_Word.Visible;
                } catch {
                    return false;
                }
            }
        }

        /// <summary>
        /// With the grey-out setting off, the ribbon is always enabled. With it on, enabling
        /// requires a document count above zero and an active document. A failure reading the
        /// setting or the document state is logged and disables the ribbon.
        /// </summary>
        public override bool CanRibbonBeEnabled {
            get {
                try {
                    if (!UserSettingsManagerPu.Instance.GreyOutFeaturesWhenNoActiveDocument) {
                        return true;
                    } else {
                        return HasActiveOfficeObject;
                    }
                } catch (Exception ex) {
                    LogHelper.Error(ex);
                    return false;
                }
            }
        }

        #region Hint & Blog & FreeVersion Notifications

        /// <summary>
        /// Built once from the common notifications. The list object returned by
        /// GetCommonNotifications is itself cached, so changes made to it persist across reads.
        /// </summary>
        protected override List<NotificationImpl> HintNotifications {
            get {
                if (_hintNotifications == null) {
                    _hintNotifications = base.GetCommonNotifications();
                }
                return _hintNotifications;
            }
        }

        /// <summary>
        /// Rebuilt on every read: two entries, each pairing a translated hint text with an action
        /// that starts a process to open a web article.
        /// </summary>
        protected override List<NotificationImpl> BlogNotifications {
            get {
                var blogNotifications = new List<NotificationImpl>
                {
                    BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_DISCOVER_10_HIDDEN_FEATURES_AND_TRICKS_FOR_MICROSOFT_WORD,
                                            new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.office-tips.example/post/2019/06/10/10-Hidden-Features-and-Tricks-of-Microsoft-Word"))),
                    BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_ALL_THE_BEST_KEYBOARD_SHORTCUTS_FOR_MICROSOFT_WORD,
                                            new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.office-tips.example/post/2019/04/26/Best-Keyboard-shortcuts-for-Microsoft-Word"))),
                };
                return blogNotifications;
            }
        }

        protected override List<NotificationImpl> FreeVersionNotifications {
            get {
                if (_freeVersionNotifications == null) {
                    _freeVersionNotifications = new List<NotificationImpl>();
                    // Copies the common notifications into a fresh list, so later changes to this
                    // cached list do not touch the list GetCommonNotifications returned.
                    _freeVersionNotifications.AddRange(base.GetCommonNotifications());
                }
                return _freeVersionNotifications;
            }
        }

        protected override bool CanShowHintNotification {
            // The debug flag forces true. Otherwise && binds tighter than ||, so both
            // Helper.IsRandomOneOf(3) and the user's CanShowHints setting must hold, and the
            // setting is read only when the random check passes.
            get { return ConstantsForDebug.ForDebugAlwaysGetServerNotification || Helper.IsRandomOneOf(3) && (bool)ConstantsWord.Instance.UserSettingsManager.CanShowHints; }
        }

        #endregion 

        #endregion

        #region Methods

        /// <summary>
        /// Forwards shutdown to the file templates manager, so Initialize must have run first.
        /// </summary>
        public void OnAddinShutdown()
        {
            _fileTemplatesManager.OnAddinShutdown();
        }

        #region IDisposable Support

        /// <summary>
        /// Only the wrapped application is disposed. The null-conditional call makes Dispose
        /// harmless when Application_Word was never set, and later calls do nothing.
        /// </summary>
        public void Dispose()
        {
            if (!_disposedValue) {

                Application_Word?.Dispose();

                _disposedValue = true;
            }
        }

        #endregion

        #endregion
    }
}
