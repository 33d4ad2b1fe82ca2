/*
 * Adapts a Word application object to the PuOfficeApplication base. It wraps an IApplicationWord,
 * creates the EventsWord object that serves as the Office events source, and answers window,
 * visibility, language and active-document queries by reading Word through COM. Setup happens in
 * two steps: the constructor stores the Word wrapper and events, and Initialize must run before
 * the custom UI properties or AddInShutdown are used, because they read the fields it sets. Other
 * helpers come from the OfficeGlobals singleton or the service provider. The hint and free-version
 * notification lists and the font helper are built on first read and cached.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Office;
using CalreNix.Model.FeatureUsages;
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.Services;
using PuCommon.Model;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.Helpers;
using CalreNix.Model.UserSettings;
using PuCommon.Model.Localization;
using ZaltaVan.Model.Notifications;
using PuTranslations.Properties;
using System.Runtime.InteropServices;
using System.Windows;

namespace CalreNix.Model
{
	partial class ApplicationWord : PuOfficeApplication, IDisposable, IApplicationWordProvider
	{
		/// <summary>
		/// Created once in the constructor and exposed through OfficeEvents.
		/// </summary>
		private readonly EventsWord _eventsWord;
		private IFileTemplatesManager _fileTemplatesManager;
		private bool _disposedValue;
		private PuCustomUiControls _customUiControls;
		private CustomUiCreator _customUiCreator;
		private OfficeFontHelper _officeFontHelper;
		/// <summary>
		/// Lazily filled caches; the free-version list is a separate List object from the hint
		/// list, so changing one leaves the other as it was.
		/// </summary>
		private List<NotificationImpl> _hintNotifications;
		private List<NotificationImpl> _freeVersionNotifications;

		public IApplicationWord Application_Word { get; }

		public ApplicationWord(WordServicesProviderManager serviceProvider, IApplicationWord applicationWord, ICustomUiUpdater customUiUpdater,
			ZaltaVan.Model.AddIn.IOfficeSynchronization officeSynchronization) : base(serviceProvider, customUiUpdater)
		{
			// Only the service provider is checked here; a null applicationWord is accepted and
			// makes IsInitialized report false.
			PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof(serviceProvider)));
			Application_Word = applicationWord;
			_eventsWord = new EventsWord(serviceProvider, this, customUiUpdater, officeSynchronization);
		}

		/// <summary>
		/// Second setup step: RibbonConstants, BackstageConstants, ContextMenusConstants,
		/// CustomUiCreator and AddInShutdown all read the fields assigned here.
		/// </summary>
		public void Initialize(IFileTemplatesManager fileTemplatesManager, PuCustomUiControls customUiControls, CustomUiCreator customUiCreator)
		{
			PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesManager, nameof(fileTemplatesManager)));
			_fileTemplatesManager = fileTemplatesManager;
			_customUiControls = customUiControls;
			_customUiCreator = customUiCreator;
		}

		/// <summary>
		/// Depends only on the constructor argument, so it can be true before Initialize has run.
		/// </summary>
		public override bool IsInitialized => Application_Word != null;

		// The ribbon, backstage and context-menu controls and the helpers are the ones the add-in built
		// and handed to the custom UI and the globals.
		public override CustomUiControlsBuilder RibbonConstants => _customUiControls.RibbonConstants;

		public override CustomUiControlsBuilder BackstageConstants => _customUiControls.BackstageConstants;

		public override CustomUiControlsBuilder ContextMenusConstants => _customUiControls.ContextMenuConstants;

		public override CustomUiCreator CustomUiCreator => _customUiCreator;

		public override ColorHelper ColorHelper => OfficeGlobals.Instance.ColorHelper;

		/// <summary>
		/// Created on first read and reused for every later read.
		/// </summary>
		public override FontHelper FontHelper => _officeFontHelper ?? (_officeFontHelper = new OfficeFontHelperWord());

		public override ActionManager ActionManager => (ActionManager)OfficeGlobals.Instance.ActionManager;

		public override LanguageManager LanguageManager => OfficeGlobals.Instance.LanguageManager;

		/// <summary>
		/// The service is cast to the concrete UserSettingsManager, so an IUserSettingsManagerWord
		/// of any other type throws InvalidCastException here.
		/// </summary>
		public override UserSettingsManager UserSettingsManager => (UserSettingsManager)ServiceProvider.GetService<IUserSettingsManagerWord>();

		public override IOfficeEvents OfficeEvents => _eventsWord;

		public override string Version => Application_Word.Build;

		public override bool HasActiveOfficeObject
		{
			get
			{
				bool result;

				try
				{
					// Reads Word through ConstantsWord rather than Application_Word, and requires
					// both an active document and a non-zero document count. A COMException from
					// either read, such as Word raises when no document is open, yields false
					// instead of propagating.
					result = ConstantsWord.Instance.Application?.ActiveDocument != null &&
							ConstantsWord.Instance.Application.Documents.Count != 0;
				}
				catch (COMException)
				{
					result = false;
				}

				return result;
			}
		}

		/// <summary>
		/// The &amp;&amp; short-circuits, so HasDocumentWindow is only called once a document is
		/// known to be active.
		/// </summary>
		public override bool ActiveOfficeObjectHasWindows => HasActiveOfficeObject && ConstantsWord.Instance.Application.ActiveDocument.HasDocumentWindow();

		public override OfficeApplication OfficeApplication => OfficeApplication.Word;

		/// <summary>
		/// A new keys object is built on every read.
		/// </summary>
		public override IFeatureUsageKeys FeatureUsageKeys => new FeatureUsageKeysWord();

		public override string Name => "Word";

		public override double Width => Application_Word.Width;

		public override double Height => Application_Word.Height;

		public override double Top => Application_Word.Top;

		public override double Left => Application_Word.Left;

		public override WindowState WindowState => Application_Word.WindowState;

		public override int Hwnd => Application_Word.WindowHandle;

		public override bool IsVisible
		{
			get
			{
				try
				{
					// Any exception, not only a COM one, is turned into false.
					return Application_Word.Visible;
				}
				catch
				{
					return false;
				}
			}
		}

		public override bool HasActiveWindow
		{
			get
			{
				try
				{
					// Only COMException is mapped to false; other exceptions reach the caller.
					return Application_Word.ActiveWindow != null;
				}
				catch (COMException)
				{
					return false;
				}
			}
		}

		public override bool CanRibbonBeEnabled => HasActiveOfficeObject;

		public override MsoLanguageID ActiveLanguageId
		{
			get
			{
				try
				{
					// Word's UI language ID is cast to MsoLanguageID; on failure the error is
					// logged and msoLanguageIDNone is returned.
					return (MsoLanguageID)Application_Word.LanguageSettings.LanguageID[MsoAppLanguageID.msoLanguageIDUI];
				}
				catch (Exception ex)
				{
					LogHelper.Error(ex);
					return MsoLanguageID.msoLanguageIDNone;
				}
			}
		}

		#region Hint & Blog & FreeVersion Notifications

		protected override List<NotificationImpl> HintNotifications => _hintNotifications ?? (_hintNotifications = GetCommonNotifications());

		/// <summary>
		/// Rebuilt on every read; each action starts a process with a fixed web address, which
		/// opens it in the default handler.
		/// </summary>
		protected override List<NotificationImpl> BlogNotifications => new List<NotificationImpl>
		{
			BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_DISCOVER_10_HIDDEN_FEATURES_AND_TRICKS_FOR_MICROSOFT_WORD,
									new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.office-tips.example/post/2019/06/10/10-Hidden-Features-and-Tricks-of-Microsoft-Word"))),
			BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_ALL_THE_BEST_KEYBOARD_SHORTCUTS_FOR_MICROSOFT_WORD,
									new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.office-tips.example/post/2019/04/26/Best-Keyboard-shortcuts-for-Microsoft-Word"))),
		};

		protected override List<NotificationImpl> FreeVersionNotifications => _freeVersionNotifications ?? (_freeVersionNotifications = new List<NotificationImpl>(GetCommonNotifications()));

		/// <summary>
		/// &amp;&amp; binds tighter than ||, so the debug flag alone is enough. Otherwise
		/// IsRandomOneOf(3) must pass and the startup setting must allow notifications; the
		/// settings service is only queried when the random check passes.
		/// </summary>
		protected override bool CanShowHintNotification => ConstantsForDebug.Instance.FOR_DEBUG_ALWAYS_GET_SERVER_NOTIF || Helper.IsRandomOneOf(3) && ServiceProvider.GetService<IUserSettingsManagerWord>().CanShowNotificationsAtStartup;

		#endregion

		protected override void AddInShutdown()
		{
			// Shutdown is passed on to the templates manager, so Initialize must have run first.
			_fileTemplatesManager.OnAddInShutdown();
		}

		#region IDisposable

		public void Dispose()
		{
			// The flag makes repeated Dispose calls dispose Application_Word at most once, and ?.
			// covers a wrapper that was never given.
			if (!_disposedValue)
			{
				Application_Word?.Dispose();

				_disposedValue = true;
			}
		}

		#endregion
	}
}
