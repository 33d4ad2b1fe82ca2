/*
 * Builds the notification list that this PowerPoint provider hands to its
 * MarketingNotificationsProvider base through the overridden Notifications property. The
 * constructor checks its four arguments, stores them, and resolves five more services from the
 * service provider. It then assembles one list in a fixed order: the base class's common
 * notifications, then blog-article notifications, then hint notifications. Each hint pairs
 * translated text with, where given, a custom UI control image name and a callback that runs an
 * add-in action or opens a pane. The callbacks read the instance fields only when invoked. Two
 * company settings, read once during construction, decide whether the picture and tombstone
 * library hints are included.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Services;
using SydaRel.Model.Actions;
using SydaRel.Model.Languages;
using SydaRel.Model.Tools;
using SydaRel.Model.UserSettings;
using SydaRel.Model.COM;
using PuCommon.Model.Actions;
using PuCommon.Model.Contracts;
using PuCommon.Model.Notifications;
using PuCommon.Model.Settings;
using PuCommon.Model.Versions.Office.PU;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.Model.Notifications
{
	/// <summary>
	/// Supplies the PowerPoint-specific notifications to the base provider. The whole list is built
	/// in the constructor, and every later read of Notifications returns that same instance.
	/// </summary>
	internal class PptMarketingNotificationsProvider : MarketingNotificationsProvider
	{
		/// <summary>
		/// Resolved in the constructor but read only inside the mini-slide callback, so it is used
		/// when the hint is clicked, not while the list is built.
		/// </summary>
		private readonly IOfficeColorManager _colorManager;
		/// <summary>
		/// Used right away while hints are built, because each GetControlImageName call runs during
		/// list construction. It is also passed to the command center callbacks.
		/// </summary>
		private readonly ICustomUiControls _customUiControls;
		/// <summary>
		/// Passed to the callbacks that open the command center, the user settings and the language
		/// manager.
		/// </summary>
		private readonly ICustomUiUpdater _customUiUpdater;
		/// <summary>
		/// Holds the common, blog and hint notifications in that order. It starts as the list
		/// returned by GetCommonNotifications and is extended in place with AddRange.
		/// </summary>
		private readonly List<NotificationImpl> _notifications;
		/// <summary>
		/// Used by the callbacks that call OnButtonClick with a custom UI button name, and passed
		/// on to the command center callbacks.
		/// </summary>
		private readonly IOfficeActionManager _officeActionManager;
		/// <summary>
		/// Its PptApplication property is read only when the mini-slide callback runs, so that call
		/// gets whatever the provider returns at click time.
		/// </summary>
		private readonly IPptApplicationProvider _pptApplicationProvider;
		/// <summary>
		/// Backs the clipboard, replace-color and save-in-library callbacks. Every use is deferred
		/// inside a lambda.
		/// </summary>
		private readonly IPresentationHelper _presentationHelper;
		/// <summary>
		/// Kept for callbacks that resolve services only when clicked. For example, the suggestion
		/// hint fetches IEmailActions and INotificationManager at that moment rather than during
		/// construction.
		/// </summary>
		private readonly IPuServiceProvider _serviceProvider;
		/// <summary>
		/// Used by the mini-slide callback and by the stamps callback, which calls ManageTools with
		/// InsertToolType.Stamps.
		/// </summary>
		private readonly ISlideHelper _slideHelper;
		/// <summary>
		/// Read only by the suggestion callback, which passes it to ContactUs.
		/// </summary>
		private readonly IVersionManager _versionManager;

		/// <summary>
		/// All field assignments must come before the three list-building calls at the end.
		/// CreateHintNotifications calls _customUiControls and _serviceProvider immediately, and
		/// its callbacks capture this instance and read the fields later.
		/// </summary>
		public PptMarketingNotificationsProvider(IPuServiceProvider serviceProvider,
			ICustomUiControls customUiControls, IOfficeActionManager officeActionManager,
			ICustomUiUpdater customUiUpdater)
		{
			// Each of the four arguments is checked by name through PuContract before any field is
			// set. The services fetched from serviceProvider below get no such check here.
			PuContract.RequiresNotNull(PuContract.CheckParam(customUiControls, "customUiControls"));
			PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, "serviceProvider"));
			PuContract.RequiresNotNull(PuContract.CheckParam(officeActionManager, "officeActionManager"));
			PuContract.RequiresNotNull(PuContract.CheckParam(customUiUpdater, "customUiUpdater"));
			_serviceProvider = serviceProvider;
			_customUiControls = customUiControls;
			_officeActionManager = officeActionManager;
			_customUiUpdater = customUiUpdater;
			// These five services are looked up once and stored. None of them is used during
			// construction itself; only hint callbacks read them afterwards.
			_pptApplicationProvider = serviceProvider.GetService<IPptApplicationProvider>();
			_colorManager = serviceProvider.GetService<IOfficeColorManager>();
			_versionManager = serviceProvider.GetService<IVersionManager>();
			_slideHelper = serviceProvider.GetService<ISlideHelper>();
			_presentationHelper = serviceProvider.GetService<IPresentationHelper>();
			// The base class's common list becomes the starting instance, so its entries come
			// first and keep their own order.
			_notifications = GetCommonNotifications();
			// Blog entries are appended before hints. With two entries in the common list, the
			// first blog notification would sit at index 2.
			_notifications.AddRange(CreateBlogNotifications());
			_notifications.AddRange(CreateHintNotifications());
		}

		/// <summary>
		/// Returns the stored list itself, not a copy. Any change made through this property
		/// therefore persists across reads.
		/// </summary>
		protected override List<NotificationImpl> Notifications
		{
			get { return _notifications; }
		}

		/// <summary>
		/// Builds a new list on each call; the constructor calls it once. Image names are looked up
		/// while the list is built, but the work inside each callback runs only when it is invoked.
		/// HintNotification is constructed here with text only, with text and a callback, or with
		/// text, an image name and a callback. Several entries pass null as the callback.
		/// </summary>
		protected List<NotificationImpl> CreateHintNotifications()
		{
			// Both services are resolved once per call and captured as locals by the language
			// manager callback. By contrast, the suggestion hint resolves its services each time
			// it runs.
			IUserSettingsManagerPpt userSettingsPpt = _serviceProvider.GetService<IUserSettingsManagerPpt>();
			IPptLanguageService pptLanguageService = _serviceProvider.GetService<IPptLanguageService>();
			// Many entries share one image and action and differ only in their text. For example,
			// the shortcut hints all use the btnPptShortcuts image with PptActions.OpenShortCuts
			// passed as a method group. Library hints call ToggleLibraryPane with true and a
			// LibraryType matching the subject, such as Shapes for the diagram and rating hints.
			// In the symbol hint, string.Format replaces any {0} placeholder in the translation
			// with Environment.NewLine.
			var notifications = new List<NotificationImpl>
			{
				new HintNotification(
					Translations.HINT_NOTIFICATION_LEARN_ALL_THE_BEST_KEYBOARD_SHORTCUTS_FROM_THE_INFO_MENU,
					_customUiControls.GetControlImageName("btnPptShortcuts"), PptActions.OpenShortCuts),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_INSERT_A_NEW_SLIDE_WITH_CTRL_M_CHECK_OUR_SHORTCUTS_LIST_IN_THE_INFO_BUTTON_FROM_THE_HELP_GROUP,
					_customUiControls.GetControlImageName("btnPptShortcuts"), PptActions.OpenShortCuts),
				new HintNotification(
					Translations.HINT_NOTIFICATION_USING_SHIFT_F10_INSTEAD_OF_RIGHT_CLICK_WILL_SAVE_YOU_A_LOT_OF_TIME,
					_customUiControls.GetControlImageName("btnPptShortcuts"), PptActions.OpenShortCuts),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_PRESS_CTRL_SHIFT_C_AND_CTRL_SHIFT_V_TO_COPY_PASTE_FORMATS,
					_customUiControls.GetControlImageName("btnPptShortcuts"), PptActions.OpenShortCuts),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_PRESS_F12_IF_YOU_NEED_TO_SAVE_YOUR_PRESENTATION_WITH_A_DIFFERENT_NAME,
					_customUiControls.GetControlImageName("btnPptShortcuts"), PptActions.OpenShortCuts),
				new HintNotification(
					Translations.HINT_NOTIFICATION_PRESS_SHIFT_F3_TO_CHANGE_CASE_OF_SELECTED_TEXT,
					_customUiControls.GetControlImageName("btnPptShortcuts"), PptActions.OpenShortCuts),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_PRESS_F5_TO_LAUNCH_SLIDE_SHOW_AND_MAJ_F5_TO_LAUNCH_IT_FROM_CURRENT_SLIDE,
					_customUiControls.GetControlImageName("btnPptShortcuts"), PptActions.OpenShortCuts),
				new HintNotification(
					Translations.HINT_NOTIFICATION_PRESS_F4_TO_REPEAT_THE_LAST_ACTION_YOU_DID,
					_customUiControls.GetControlImageName("btnPptShortcuts"), PptActions.OpenShortCuts),
				new HintNotification(
					Translations.HINT_NOTIFICATION_PRESS_F7_TO_CHECK_SPELLING,
					_customUiControls.GetControlImageName("btnPptShortcuts"), PptActions.OpenShortCuts),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_WHEN_WORKING_WITH_SHAPES_USE_SHIFT_ARROWS_TO_INCREASE_OR_DECREASE_THEIR_SIZE,
					_customUiControls.GetControlImageName("btnPptShortcuts"), PptActions.OpenShortCuts),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_HAVE_YOU_TRIED_USING_OUR_ALT_Z_SHORTCUTS,
					_customUiControls.GetControlImageName("btnPptShortcuts"), PptActions.OpenShortCuts),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_USE_ALT_SHIFT_UP_OR_ALT_SHIFT_DOWN_TO_MOVE_ITEMS_UP_OR_DOWN_IN_A_BULLETED_OR_NUMBERED_LIST_WITHOUT_HAVING_TO_CUT_AND_PASTE,
					_customUiControls.GetControlImageName("btnPptShortcuts"), PptActions.OpenShortCuts),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_HAVE_YOU_TRIED_THE_TEMPLATES_BUTTON_YOU_CAN_PICK_REALLY_NICE_READY_MADE_SLIDES_TO_BUILD_BEAUTIFUL_PRESENTATIONS_IN_NO_TIME,
					_customUiControls.GetControlImageName("btnInsertTemplates"), () => 
						PptActions.ToggleLibraryPane(true, LibraryType.Templates, _serviceProvider)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_USE_STICKY_NOTES_TO_KEEP_NOTES_OR_SHARE_COMMENTS_WITH_COLLEAGUES,
					_customUiControls.GetControlImageName("btnDefaultTools"), () =>
						_officeActionManager.OnButtonClick("btnDefaultTools")),
				new HintNotification(
					Translations.HINT_NOTIFICATION_ADD_STICKY_NOTES_TO_EASILY_COMMENT_A_PRESENTATION,
					_customUiControls.GetControlImageName("btnDefaultTools"), () =>
						_officeActionManager.OnButtonClick("btnDefaultTools")),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_CHART_ALLOWS_YOU_TO_EDIT_CHARTS_MASSIVELY_IF_YOU_HAVE_MANY_CHARTS_YOU_MIGHT_WANT_TO_TRY_IT,
					_customUiControls.GetControlImageName("btnChartEditor"),
					() => _officeActionManager.OnButtonClick("btnChartEditor")),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_THE_OFFICE_CLIPBOARD_ALLOWS_YOU_TO_COPY_AND_SAVE_UP_TO_24_ITEMS,
					() => _presentationHelper.ChangeClipboardVisibility()),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_YOU_CAN_CREATE_WATERFALL_MEKKO_SANKEY_OR_TORNADO_CHARTS_FROM_POWER_USER_IN_EXCEL),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_YOU_CAN_CREATE_VALUE_CHAINS_WITH_THE_DIAGRAM_GENERATOR,
					_customUiControls.GetControlImageName("btnInsertShapes"), () =>
						PptActions.ToggleLibraryPane(true, LibraryType.Shapes, _serviceProvider)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_RATING_DIAGRAMS_ARE_USEFUL_TO_EVALUATE_A_PROJECT_OR_A_PROCESS_ON_MULTIPLE_CRITERIA,
					_customUiControls.GetControlImageName("btnInsertShapes"), () =>
						PptActions.ToggleLibraryPane(true, LibraryType.Shapes, _serviceProvider)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_THE_REPLACE_COLOR_FEATURE_IN_THE_FORMAT_MENU_LETS_YOU_REPLACE_1_COLOR_BY_ANOTHER_EVERYWHERE_IN_YOUR_PRESENTATION,
					_customUiControls.GetControlImageName("btnReplaceColor"),
					() => _presentationHelper.ReplaceColor(_serviceProvider)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_DO_YOU_HAVE_AN_IDEA_OF_ADDITIONAL_FEATURES_SEND_US_YOUR_SUGGESTION,
					() =>
						_serviceProvider.GetService<IEmailActions>().ContactUs(_versionManager,
							_serviceProvider.GetService<INotificationManager>())),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_CLICK_SAVE_IN_LIBRARY_TO_SAVE_ALL_SELECTED_SLIDES_IN_YOUR_LIBRARY_FOR_FUTURE_USE,
					_customUiControls.GetControlImageName("btnSaveInLibrary"), () =>
						_presentationHelper.SaveSlidesInTemplates(_serviceProvider)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_REFER_TO_A_PREVIOUS_SLIDE_BY_INSERTING_A_SMALLER_VERSION_OF_IT_WITH_THE_MINI_SLIDE_BUTTON,
					_customUiControls.GetControlImageName("btnMiniSlide"),
					() =>
						PptActions.InsertMiniSlide(_pptApplicationProvider.PptApplication,
							_colorManager, _slideHelper)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_WANT_TO_LEARN_ABOUT_POWER_USER_USE_THE_HELP_MENU_ON_THE_LEFT_TO_START_LEARNING_ABOUT_OUR_COOL_FEATURES,
					_customUiControls.GetControlImageName("btnCommandCenter"), () =>
						PptActions.OpenCommandCenter(_customUiControls, _customUiUpdater, _serviceProvider,
							_officeActionManager)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_DID_YOU_KNOW_THAT_YOU_CAN_DOWNLOAD_EXTRA_ICONS_IN_THE_LIBRARY_OR_CUSTOMIZE_IT_WITH_YOUR_OWN_ICONS_CLICK_HERE_TO_SEE_HOW,
					_customUiControls.GetControlImageName("BtnSettings"),
					() => OfficeActions.OpenUserSettings(_serviceProvider, _customUiUpdater)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_WITH_AGENDA_YOU_CAN_CREATE_ALL_THE_AGENDA_PAGES_FOR_YOUR_PRESENTATION_AND_UPDATE_THEM_ALL_AUTOMATICALLY,
					_customUiControls.GetControlImageName("btnAgenda"), () =>
						PptActions.ToggleAgendaPane(true, _serviceProvider)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_WANT_MORE_LIBRARIES_CLICK_THE_GEAR_WHEEL_ON_THE_LEFT_OF_THE_POWER_USER_TAB_AND_ACTIVATE_MORE_LIBRARIES,
					_customUiControls.GetControlImageName("BtnSettings"),
					() => OfficeActions.OpenUserSettings(_serviceProvider, _customUiUpdater)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_CLICK_THE_LANGUAGE_BUTTON_TO_CHANGE_THE_AUTO_CORRECT_LANGUAGE_FOR_ALL_SHAPES_ON_ALL_SLIDES_OF_YOUR_PRESENTATION,
					_customUiControls.GetControlImageName("btnMainLanguage"),
					() =>
						PptActions.OpenLanguageManager(_customUiUpdater, userSettingsPpt, pptLanguageService)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_NEED_TO_SHOW_A_PROJECT_S_TIMELINE_CREATE_A_GANTT_CHART_FROM_THE_LIBRARY,
					_customUiControls.GetControlImageName("btnInsertCharts"), () =>
						PptActions.ToggleLibraryPane(true, LibraryType.Charts, _serviceProvider)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_BEFORE_YOU_SEND_YOUR_PRESENTATION_ENSURE_CONSISTENCY_WITH_THE_CLEAN_BUTTON,
					_customUiControls.GetControlImageName("btnCleaner"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_YOUR_PRESENTATION_HAS_MANY_SLIDES_TRY_INSERTING_SECTIONS_TO_MAKE_GROUPS_YOU_CAN_EXPAND_OR_HIDE),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_COULD_TRANSLATE_TEXT_DIRECTLY_FROM_POWERPOINT_CHECK_THE_TRANSLATE_MENU,
					_customUiControls.GetControlImageName("menuTranslateInto"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_NEED_TO_EXTRACT_A_FEW_SLIDES_FROM_YOUR_PRESENTATION_CHECK_OUR_SAVE_SELECTED_SLIDES_AND_SEND_SELECTED_SLIDES_TOOLS_FROM_THE_VERY_RIGHT_OF_THE_RIBBON,
					_customUiControls.GetControlImageName("btnDefaultSaveAndSend"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_IF_YOU_HAVE_MANY_OBJECTS_YOU_WANT_TO_SELECT_USE_THE_SELECT_SIMILAR_SHAPES_BUTTON_IN_THE_SHAPES_GROUP,
					_customUiControls.GetControlImageName("SelectionPane"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_USE_THE_CLEAN_PANE_TO_COMPRESS_YOUR_PRESENTATION_AND_REDUCE_FILE_SIZE,
					_customUiControls.GetControlImageName("btnCleaner"), null),
				new HintNotification(Translations.HINT_NOTIFICATION_HAVE_A_NICE_DAY_COLON),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_USE_THE_SMART_PAINTER_BUTTONS_IN_THE_FORMAT_GROUP_TO_MAKE_FAST_AND_CUSTOM_FORMATTING,
					_customUiControls.GetControlImageName("btnSmartPainterCopy"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_YOU_HAVE_DIFFERENT_BULLET_TYPES_IN_YOUR_PRESENTATION_USE_THE_SMART_PAINTER_TO_MAKE_THEM_CONSISTENT,
					_customUiControls.GetControlImageName("btnSmartPainterCopy"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_EVER_EXPERIENCED_HOW_PAINFUL_IT_IS_TO_TRY_TO_MAKE_2_CHARTS_SAME_SIZE_COPY_AND_PASTE_CHART_SIZE_WITH_THE_SMART_PAINTER,
					_customUiControls.GetControlImageName("btnSmartPainterCopy"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_A_LINE_OR_ARROW_THAT_IS_NOT_PERFECTLY_VERTICAL_OR_HORIZONTAL_LOOKS_REALLY_DIRTY_CLICK_ON_THE_STRAIGHTENING_BUTTON_IN_THE_SHAPES_GROUP,
					_customUiControls.GetControlImageName("btnStraightenLine"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_YOUR_TEXT_DOESN_T_FIT_IN_A_SHAPE_TRY_THE_REMOVE_INTERNAL_MARGINS_BUTTON,
					_customUiControls.GetControlImageName("btnRemoveInternalMargins"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_CLICK_ON_THE_LOCK_BUTTON_TO_AVOID_DEFORMING_PICTURES_OR_SHAPES_WHEN_RESIZING_THEM),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_YOUR_FOOTERS_SLIDE_NUMBERS_ETC_ARE_NOT_UP_TO_DATE_REMOVE_THEM_ALL_WITH_THE_CLEAN_BUTTON_AND_CREATE_THEM_BACK_FROM_THE_FORMAT_MENU,
					_customUiControls.GetControlImageName("btnCleaner"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_YOU_ARE_GOING_TO_LOVE_THE_SYMMETRY_BUTTONS,
					_customUiControls.GetControlImageName("btnDefaultSymmetry"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_RECOVER_UNSAVED_PRESENTATIONS_CLICK_ON_FILE_SCROLL_ALL_THE_WAY_DOWN_THE_LIST_OF_RECENT_PRESENTATIONS_AND_AT_THE_BOTTOM_CLICK_ON_RECOVER_UNSAVED_PRESENTATIONS),
				new HintNotification(
					string.Format(
						Translations
							.HINT_NOTIFICATION_TO_INSERT_THE_COPYRIGHT_SYMBOL_ENTER_C_XTO_INSERT_THE_TRADEMARK_SYMBOL_ENTER_TM_XTO_INSERT_THE_REGISTERED_SYMBOL_ENTER_R,
						Environment.NewLine)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_STACK_YOUR_SHAPES_WITH_THE_STACK_BUTTONS,
					_customUiControls.GetControlImageName("btnDefaultStack"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_YOU_PROBABLY_OFTEN_SWAP_THE_POSITION_OF_TWO_SHAPES_DO_IT_INSTANTANEOUSLY_WITH_THE_DEDICATED_SWAP_POSITIONS_BUTTON,
					_customUiControls.GetControlImageName("btnSwapPositionsTopLeftAnchor"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_QUICKLY_PASTE_A_SHAPE_TO_ALL_SLIDES_WITH_THE_STAMPS_FEATURE,
					() => _slideHelper.ManageTools(InsertToolType.Stamps, _serviceProvider)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_DON_T_WASTE_TIME_CROPPING_PICTURES_IF_YOU_DON_T_HAVE_TO_USE_THE_SCREEN_CLIPPING_BUTTON_TO_TAKE_THE_EXACT_SCREENSHOT_YOU_NEED,
					_customUiControls.GetControlImageName("ScreenClipping"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_MAKE_SHAPES_SAME_HEIGHT_OR_SAME_WIDTH_WITH_THE_2_BUTTONS_IN_THE_SIZE_GROUP,
					_customUiControls.GetControlImageName("btnSetSameHeight"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_YOU_CAN_ADJUST_THE_ROUNDNESS_OF_SHAPES_ANGLES_WITH_THE_SMART_PAINTER,
					_customUiControls.GetControlImageName("btnSmartPainterApply"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_RIGHT_CLICK_A_MAP_TO_CUSTOMIZE_ITS_VALUES_AND_FORMAT,
					_customUiControls.GetControlImageName("btnInsertMaps"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_BUILD_CHARTS_IN_EXCEL_PASTE_THEM_IN_POWERPOINT_AND_CLICK_THE_POWER_USER_LINK_BUTTON_TO_CREATE_A_ROBUST_LINK,
					_customUiControls.GetControlImageName("btnLinkManager"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_POWER_USER_LINKS_WILL_SURVIVE_IF_YOU_MOVE_RENAME_OR_EVEN_EMAIL_THE_FILES_JUST_OPEN_BOTH_THE_PPT_AND_XLS_FILES_AND_CLICK_UPDATE_AT_ANY_TIME_TO_RESTORE_THE_LINKS,
					_customUiControls.GetControlImageName("btnLinkManager"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_INSTEAD_OF_MANUALLY_UPDATING_REPORTS_USE_POWER_USER_TO_LINK_YOUR_PRESENTATIONS_TO_EXCEL_DATA,
					_customUiControls.GetControlImageName("btnLinkManager"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_ADD_A_VALUE_IN_A_TEXTBOX_AND_LINK_IT_TO_AN_EXCEL_CELL_RIGHT_CLICK_A_SHAPE_IN_POWERPOINT_AND_INSERT_A_LINK_FROM_THE_CURRENT_EXCEL_CELL,
					_customUiControls.GetControlImageName("btnLinkManager"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_CUSTOMIZE_KEYBOARD_SHORTCUTS_COLON_DID_YOU_KNOW_YOU_CAN_CREATE_CUSTOM_KEYBOARD_SHORTCUTS_WITH_POWER_USER_CLICK_THE_COMMAND_CENTER_AT_THE_TOP_LEFT_OF_THE_RIBBON,
					_customUiControls.GetControlImageName("btnCommandCenter"), () =>
						PptActions.OpenCommandCenter(_customUiControls, _customUiUpdater, _serviceProvider,
							_officeActionManager)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_CUSTOMIZE_KEYBOARD_SHORTCUTS_COLON_EVER_WISHED_THERE_WAS_A_SHORTCUT_TO_ALIGN_LEFT_JUST_CREATE_IT_FROM_THE_COMMAND_CENTER,
					_customUiControls.GetControlImageName("btnCommandCenter"), () =>
						PptActions.OpenCommandCenter(_customUiControls, _customUiUpdater, _serviceProvider,
							_officeActionManager)),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_RIGHT_CLICK_TEXT_TO_LET_THE_AI_ASSISTANT_TRANSLATE_IT_INTO_ANY_LANGUAGE,
					_customUiControls.GetControlImageName("menuTranslateInto"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_RIGHT_CLICK_TEXT_TO_LET_THE_AI_ASSISTANT_AUTOMATICALLY_FIX_SPELLING_AND_GRAMMAR_FOR_YOU,
					_customUiControls.GetControlImageName("btnFixSpellingAndGrammar"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_RIGHT_CLICK_TEXT_TO_LET_THE_AI_ASSISTANT_REPHRASE_IT_OR_CHANGE_THE_TONE_OF_VOICE,
					_customUiControls.GetControlImageName("btnRephrase"), null),
				new HintNotification(
					Translations
						.HINT_NOTIFICATION_CLICK_TO_LEARN_HOW_SHAPE_CAROUSELS_LET_YOU_CREATE_DYNAMIC_PLACEHOLDERS_CLICKABLE_OBJECTS_OR_MULTILINGUAL_PRESENTATIONS,
					_customUiControls.GetControlImageName("CONTEXT_MENU_BTN_CREATE_SHAPE_CAROUSEL"), () =>
						{
							// The full help address is built from the article identifier inside
							// the callback, so HelpLinksHelper runs only on click, and the result
							// is passed to Process.Start.
							System.Diagnostics.Process.Start(HelpLinksHelper.GetCompleteHelpLink("80001218515-shape-carousel"));
						})

			};
			// This setting is read once per call, so changing it after construction neither adds
			// nor removes these hints. Both open the Pictures library pane.
			if (CompanySettingsHelper.CanDisplayLibraryPictures)
			{
				// Appended after all the fixed entries, so the conditional hints always come last.
				notifications.Add(new HintNotification(
					Translations.HINT_NOTIFICATION_BROWSE_MILLIONS_OF_HIGH_QUALITY_ROYALTY_FREE_PICTURES_FROM_THE_LIBRARY,
					_customUiControls.GetControlImageName("btnInsertPictures"), () =>
						PptActions.ToggleLibraryPane(true, LibraryType.Pictures, _serviceProvider)));
				// Uses the same image and the same Pictures pane callback as the previous hint;
				// only the message differs.
				notifications.Add(new HintNotification(
					Translations
						.HINT_NOTIFICATION_YOU_CAN_BROWSE_AND_INSERT_LOGOS_DIRECTLY_FROM_THE_LIBRARY_PICTURES_LOGOS,
					_customUiControls.GetControlImageName("btnInsertPictures"), () =>
						PptActions.ToggleLibraryPane(true, LibraryType.Pictures, _serviceProvider)));
			}
			// Same pattern for the tombstones library: one hint, added only when the company
			// setting allows it.
			if (CompanySettingsHelper.CanDisplayLibraryTombstones)
			{
				// Opens the Tombstones library pane with the btnInsertTombstones image. When both
				// settings are enabled, it follows the two picture hints.
				notifications.Add(new HintNotification(
					Translations
						.HINT_NOTIFICATION_THE_TOMBSTONES_FEATURE_ALLOWS_YOU_TO_EASILY_BROWSE_YOUR_FIRM_S_REFERENCES_AND_INSERT_THEM_PERFECTLY_FORMATTED_WITH_YOUR_CORPORATE_DESIGN,
					_customUiControls.GetControlImageName("btnInsertTombstones"), () =>
						PptActions.ToggleLibraryPane(true, LibraryType.Tombstones, _serviceProvider)));
			}
			// With both settings enabled, the list ends with the two picture hints and then the
			// tombstone hint. With neither enabled, it holds only the fixed entries.
			return notifications;
		}

		/// <summary>
		/// Each entry goes through the base class's BlogNotificationFactory with a message and an
		/// address argument. The address is either a literal path or a Translations resource value.
		/// One message is first run through string.Format with Environment.NewLine, as in the hint
		/// list.
		/// </summary>
		private List<NotificationImpl> CreateBlogNotifications()
		{
			// Rebuilt on each call and, unlike the hint list, has no entries that depend on
			// settings, so its length is the same on every call.
			return new List<NotificationImpl>
			{
				BlogNotificationFactory(
					Translations
						.HINT_NOTIFICATION_DO_YOU_KNOW_THE_4_RULES_FOR_A_GREAT_POWERPOINT_PRESENTATIONS_CLICK_HERE_TO_READ_OUR_ARTICLE,
					"post/2015/12/05/on-the-road-to-great-powerpoint-presentations-the-4-rules-to-keep-in-mind"),
				BlogNotificationFactory(
					Translations
						.HINT_NOTIFICATION_POWERPOINT_S_DEEPEST_SECRETS_REVEALED_COLON_READ_ABOUT_THOSE_TIPS_TRICKS_YOU_DIDN_T_KNOW,
					"#!PowerPoint-tips-tricks-you-didnt-know/biauv/5645ba0e0cf21009be851fe8"),
				BlogNotificationFactory(
					Translations
						.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_GIVE_A_BRILLIANT_STRUCTURE_TO_YOUR_PRESENTATIONS_WITH_THE_PYRAMID_PRINCIPLE,
					Translations
						.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_GIVE_A_BRILLIANT_STRUCTURE_TO_YOUR_PRESENTATIONS_WITH_THE_PYRAMID_PRINCIPLE),
				BlogNotificationFactory(
					Translations
						.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_A_SMART_USE_OF_COLOR_THEME_CAN_SAVE_YOU_HOURS,
					"post/2016/11/25/How-to-use-color-themes-in-PowerPoint"),
				BlogNotificationFactory(
					Translations
						.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_MORPH_LETS_YOU_CREATE_PROFESSIONAL_ANIMATIONS_FOR_POWERPOINT_IN_JUST_A_FEW_SECONDS,
					"post/2017/03/17/Use-Morph-to-create-professional-animations-for-PowerPoint-in-seconds"),
				BlogNotificationFactory(
					Translations
						.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_ABOUT_THE_SPECIFICITY_OF_EACH_TYPE_OF_LINK_YOU_CAN_CREATE_BETWEEN_EXCEL_AND_POWERPOINT,
					Translations
						.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_ABOUT_THE_SPECIFICITY_OF_EACH_TYPE_OF_LINK_YOU_CAN_CREATE_BETWEEN_EXCEL_AND_POWERPOINT),
				BlogNotificationFactory(
					Translations
						.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_ORG_CHARTS_IN_POWERPOINT,
					"post/how-to-create-org-charts-in-powerpoint-the-smart-way"),
				BlogNotificationFactory(
					string.Format(
						Translations
							.HINT_NOTIFICATION_HOW_TO_ANIMATE_TEXTS_OBJECTS_AND_VIDEOS_IN_MICROSOFT_POWERPOINTXCLICK_HERE_TO_READ,
						Environment.NewLine), "post/how-to-animate-texts-objects-and-videos-in-microsoft-powerpoint"),
				BlogNotificationFactory(
					Translations
						.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_EVERYTHING_ABOUT_LINKING_SLIDES_IN_POWERPOINT,
					Translations
						.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_EVERYTHING_ABOUT_LINKING_SLIDES_IN_POWERPOINT),
				BlogNotificationFactory(
					Translations
						.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_PASTE_CHARTS_FROM_EXCEL_TO_POWERPOINT_WITH_THE_CORRECT_SIZE_AND_POSITION_FOR_YOUR_SLIDE,
					"post/2017/08/21/how-to-paste-charts-from-excel-to-powerpoint-with-the-correct-size-and-position-for-your")
			};
		}
	}
}
