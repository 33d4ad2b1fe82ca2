/*
 * Supplies the PowerPoint side of the shared application base. It exposes the custom UI builders,
 * action manager, language and settings managers, colour and font helpers and events that
 * base-class code reads, and it builds the three notification lists the base draws from.
 * Initialize supplies the custom UI objects, so every member that reads _customUiControls or the
 * action manager depends on that call having happened first. Hints are built once and cached,
 * while the blog and free-version lists are rebuilt on each read. CanShowHintNotification decides
 * on each check whether a hint may appear.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Notifications;
using SydaRel.Model.CustomUI;
using SydaRel.Model.CustomUI.Backstage;
using SydaRel.Model.CustomUI.ContextMenus;
using SydaRel.Model.CustomUI.Ribbon;
using SydaRel.Model.Enums;
using SydaRel.Model.FeatureUsages;
using SydaRel.Model.Helpers;
using SydaRel.Model.Services;
using SydaRel.Model.Tools;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using PuCommon.Model;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using PuTranslations.Properties;
using PuCommon.Model.Localization;
using LanguageManager = PuCommon.Model.Localization.LanguageManager;
using ZaltaVan.Model.CustomUI;
using PptColorHelper = SydaRel.Model.Helpers.OfficeColorHelperPpt;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Languages;
using ZaltaVan.Model.Actions;

namespace SydaRel.Model.COM
{
    /// <summary>
    /// PowerPoint-specific host adapter, the half of ApplicationPpt that overrides the members of
    /// the application base the older code reads. The colour and font helpers are created on first
    /// access and then cached; the custom UI members stay null until Initialize has run.
    /// </summary>
    internal partial class ApplicationPpt
    {
        #region Properties
        #region Private
        /// <summary>
        /// Stored by Initialize after its null check. Of the four fields Initialize sets, it is the
        /// only one that is checked.
        /// </summary>
        private IFileTemplatesManager _fileTemplatesManager;
        /// <summary>
        /// Null until Initialize. The custom UI builders and every hint image lookup go through it.
        /// </summary>
        private PuCustomUiControls _customUiControls;
        private CustomUiCreator _customUiCreator;
        /// <summary>
        /// Returned as ActionManager; it is null before Initialize.
        /// </summary>
        private OfficeActionManager _officeActionManager;
        /// <summary>
        /// Both helpers stay null until ColorHelper or FontHelper is first read, and are reused
        /// after that.
        /// </summary>
        private OfficeColorHelper _officeColorHelper;
        private OfficeFontHelper _officeFontHelper;
        /// <summary>
        /// Null until HintNotifications is first read. After that it holds the one cached list for
        /// this instance.
        /// </summary>
        private List<NotificationImpl> _hintNotifications;
        #endregion

        #region Presentation
        #region Override
        /// <summary>
        /// Tells whether the host application object has been attached. Members that read
        /// PptApplication directly, without try/catch, assume this is true.
        /// </summary>
        public override bool IsInitialized => !ReferenceEquals(PptApplication, null);
        /// <summary>
        /// The ribbon, backstage and context-menu controls, the custom UI creator and the action
        /// manager are the ones the add-in built and handed over through Initialize.
        /// </summary>
        public override CustomUiControlsBuilder RibbonConstants => _customUiControls.RibbonConstants;
        /// <summary>
        /// Like RibbonConstants, these read through _customUiControls, so any read before
        /// Initialize throws NullReferenceException.
        /// </summary>
        public override CustomUiControlsBuilder BackstageConstants => _customUiControls.BackstageConstants;
        public override CustomUiControlsBuilder ContextMenusConstants => _customUiControls.ContextMenuConstants;
        /// <summary>
        /// Returns whatever Initialize stored, which is null before that call.
        /// </summary>
        public override CustomUiCreator CustomUiCreator => _customUiCreator;
        /// <summary>
        /// Returns the OfficeActionManager passed to Initialize, typed as its ActionManager base.
        /// </summary>
        public override ActionManager ActionManager =>
            _officeActionManager;
        /// <summary>
        /// Resolved from the service provider on every read and cast directly. A registered
        /// IOfficeLanguageManager that is not a LanguageManager therefore throws
        /// InvalidCastException.
        /// </summary>
        public override LanguageManager LanguageManager =>
            (LanguageManager)ServiceProvider.GetService<IOfficeLanguageManager>();
        /// <summary>
        /// Created on first read and reused afterwards. The PptColorHelper alias names the
        /// PowerPoint colour helper type.
        /// </summary>
        public override ColorHelper ColorHelper => _officeColorHelper ?? (_officeColorHelper = new PptColorHelper());
        /// <summary>
        /// Same lazy creation for the font helper, using OfficeFontHelperPpt.
        /// </summary>
        public override FontHelper FontHelper => _officeFontHelper ?? (_officeFontHelper = new OfficeFontHelperPpt());
        /// <summary>
        /// Same pattern as LanguageManager: fetched on every read and cast, so a registered
        /// settings manager of another type throws InvalidCastException.
        /// </summary>
        public override UserSettingsManager UserSettingsManager =>
            (UserSettingsManager)ServiceProvider.GetService<IUserSettingsManagerPpt>();
        /// <summary>
        /// Hands base-class code the PowerPoint events object held in _eventsPpt.
        /// </summary>
        public override IOfficeEvents OfficeEvents => _eventsPpt;
        /// <summary>
        /// Formatted as "Version.Build". For example, a Version of "16.0" with a Build of 1234
        /// gives "16.0.1234". Returns an empty string when no host is attached.
        /// </summary>
        public override string Version => !ReferenceEquals(PptApplication, null) ? $"{PptApplication.Version}.{PptApplication.Build}" : string.Empty;
        /// <summary>
        /// Built once on first read and then cached, so the list, its images and its actions are
        /// created only a single time per instance. The common notifications from the base class
        /// come first, followed by the PowerPoint-specific tips.
        /// </summary>
        protected override List<NotificationImpl> HintNotifications
        {
            // The null test runs on every read, but only the first read builds the list. Later
            // reads return that same object, including any changes callers have made to it.
            get
            {
                // ReferenceEquals is used for the null test, so no equality operator on the type
                // can affect it.
                if (ReferenceEquals(_hintNotifications, null))
                {
                    // The returned list is not copied here. It becomes the cache, and the Add
                    // calls below append to it directly.
                    _hintNotifications = GetCommonNotifications();
                    // Each tip that shows a ribbon image looks up the control by its id. The id
                    // must match a control defined in the custom UI, or the lookup cannot supply
                    // an image.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_LEARN_ALL_THE_BEST_KEYBOARD_SHORTCUTS_FROM_THE_INFO_MENU, _customUiControls.GetCustomUiControl<ISupportImage>("btnPptShortcuts")));
                    // Each translated text is read once, when the list is built. A language change
                    // after that first read does not alter the cached hints.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_INSERT_A_NEW_SLIDE_WITH_CTRL_M_CHECK_OUR_SHORTCUTS_LIST_IN_THE_INFO_BUTTON_FROM_THE_HELP_GROUP, _customUiControls.GetCustomUiControl<ISupportImage>("btnPptShortcuts")));
                    // Every keyboard tip in this run passes the shortcuts button control itself,
                    // not its Image, so it uses the overload that takes an ISupportImage.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USING_SHIFT_F10_INSTEAD_OF_RIGHT_CLICK_WILL_SAVE_YOU_A_LOT_OF_TIME, _customUiControls.GetCustomUiControl<ISupportImage>("btnPptShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_CTRL_SHIFT_C_AND_CTRL_SHIFT_V_TO_COPY_PASTE_FORMATS, _customUiControls.GetCustomUiControl<ISupportImage>("btnPptShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_F12_IF_YOU_NEED_TO_SAVE_YOUR_PRESENTATION_WITH_A_DIFFERENT_NAME, _customUiControls.GetCustomUiControl<ISupportImage>("btnPptShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_SHIFT_F3_TO_CHANGE_CASE_OF_SELECTED_TEXT, _customUiControls.GetCustomUiControl<ISupportImage>("btnPptShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_F5_TO_LAUNCH_SLIDE_SHOW_AND_MAJ_F5_TO_LAUNCH_IT_FROM_CURRENT_SLIDE, _customUiControls.GetCustomUiControl<ISupportImage>("btnPptShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_F4_TO_REPEAT_THE_LAST_ACTION_YOU_DID, _customUiControls.GetCustomUiControl<ISupportImage>("btnPptShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_F7_TO_CHECK_SPELLING, _customUiControls.GetCustomUiControl<ISupportImage>("btnPptShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_WHEN_WORKING_WITH_SHAPES_USE_SHIFT_ARROWS_TO_INCREASE_OR_DECREASE_THEIR_SIZE, _customUiControls.GetCustomUiControl<ISupportImage>("btnPptShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_HAVE_YOU_TRIED_USING_OUR_ALT_Z_SHORTCUTS, _customUiControls.GetCustomUiControl<ISupportImage>("btnPptShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_ALT_SHIFT_UP_OR_ALT_SHIFT_DOWN_TO_MOVE_ITEMS_UP_OR_DOWN_IN_A_BULLETED_OR_NUMBERED_LIST_WITHOUT_HAVING_TO_CUT_AND_PASTE, _customUiControls.GetCustomUiControl<ISupportImage>("btnPptShortcuts")));
                    // This tip is looked up under the templates button id instead of the shortcuts
                    // id shared by the tips above it.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_HAVE_YOU_TRIED_THE_TEMPLATES_BUTTON_YOU_CAN_PICK_REALLY_NICE_READY_MADE_SLIDES_TO_BUILD_BEAUTIFUL_PRESENTATIONS_IN_NO_TIME, _customUiControls.GetCustomUiControl<ISupportImage>("btnInsertTemplates")));
                    // This reads _officeActionManager when the notification is clicked, so it uses
                    // the action manager handed over by Initialize.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_STICKY_NOTES_TO_KEEP_NOTES_OR_SHARE_COMMENTS_WITH_COLLEAGUES, _customUiControls.GetCustomUiControl<ISupportImage>("btnDefaultTools")));
                    // Shares the btnDefaultTools control with the previous sticky notes tip.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_ADD_STICKY_NOTES_TO_EASILY_COMMENT_A_PRESENTATION, _customUiControls.GetCustomUiControl<ISupportImage>("btnDefaultTools")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_CHART_ALLOWS_YOU_TO_EDIT_CHARTS_MASSIVELY_IF_YOU_HAVE_MANY_CHARTS_YOU_MIGHT_WANT_TO_TRY_IT, _customUiControls.GetCustomUiControl<ISupportImage>("btnChartEditor")));
                    // Hints built without an image argument, and some without an action, use the
                    // other HintNotification constructors. This one has an action but no icon.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_THE_OFFICE_CLIPBOARD_ALLOWS_YOU_TO_COPY_AND_SAVE_UP_TO_24_ITEMS, new NotificationAction(() => ServiceProvider.GetService<IPresentationHelper>().ChangeClipboardVisibility())));
                    // Built from its text alone, so it has neither an icon nor an action.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_CAN_CREATE_WATERFALL_MEKKO_SANKEY_OR_TORNADO_CHARTS_FROM_POWER_USER_IN_EXCEL));
                    // The next three tips all use btnDiagrams, so they share the same control.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_CAN_GENERATE_CUSTOM_DIAGRAMS_WITH_THE_DIAGRAMS_BUTTON_IN_THE_INSERTION_GROUP, _customUiControls.GetCustomUiControl<ISupportImage>("btnDiagrams")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_CAN_CREATE_VALUE_CHAINS_WITH_THE_DIAGRAM_GENERATOR, _customUiControls.GetCustomUiControl<ISupportImage>("btnDiagrams")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_RATING_DIAGRAMS_ARE_USEFUL_TO_EVALUATE_A_PROJECT_OR_A_PROCESS_ON_MULTIPLE_CRITERIA, _customUiControls.GetCustomUiControl<ISupportImage>("btnDiagrams")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_THE_REPLACE_COLOR_FEATURE_IN_THE_FORMAT_MENU_LETS_YOU_REPLACE_1_COLOR_BY_ANOTHER_EVERYWHERE_IN_YOUR_PRESENTATION, _customUiControls.GetCustomUiControl<ISupportImage>("btnReplaceColor")));
                    // Takes a method group rather than a lambda: the ContactUs delegate is bound
                    // when this list is built and runs when the tip is clicked.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DO_YOU_HAVE_AN_IDEA_OF_ADDITIONAL_FEATURES_SEND_US_YOUR_SUGGESTION, new NotificationAction(ZaltaVan.Model.Notifications.Actions.ContactUs)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_CLICK_SAVE_IN_LIBRARY_TO_SAVE_ALL_SELECTED_SLIDES_IN_YOUR_LIBRARY_FOR_FUTURE_USE, _customUiControls.GetCustomUiControl<ISupportImage>("btnSaveInLibrary")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_BROWSE_MILLIONS_OF_HIGH_QUALITY_ROYALTY_FREE_PICTURES_FROM_THE_LIBRARY, _customUiControls.GetCustomUiControl<ISupportImage>("btnInsertPictures")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_REFER_TO_A_PREVIOUS_SLIDE_BY_INSERTING_A_SMALLER_VERSION_OF_IT_WITH_THE_MINI_SLIDE_BUTTON, _customUiControls.GetCustomUiControl<ISupportImage>("btnMiniSlide")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_WANT_TO_LEARN_ABOUT_POWER_USER_USE_THE_HELP_MENU_ON_THE_LEFT_TO_START_LEARNING_ABOUT_OUR_COOL_FEATURES, _customUiControls.GetCustomUiControl<ISupportImage>("btnFind")));
                    // The same BtnSettings control serves this tip and the libraries tip after the
                    // agenda one.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_THAT_YOU_CAN_DOWNLOAD_EXTRA_ICONS_IN_THE_LIBRARY_OR_CUSTOMIZE_IT_WITH_YOUR_OWN_ICONS_CLICK_HERE_TO_SEE_HOW, _customUiControls.GetCustomUiControl<ISupportImage>("BtnSettings")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_WITH_AGENDA_YOU_CAN_CREATE_ALL_THE_AGENDA_PAGES_FOR_YOUR_PRESENTATION_AND_UPDATE_THEM_ALL_AUTOMATICALLY, _customUiControls.GetCustomUiControl<ISupportImage>("btnAgenda")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_WANT_MORE_LIBRARIES_CLICK_THE_GEAR_WHEEL_ON_THE_LEFT_OF_THE_POWER_USER_TAB_AND_ACTIVATE_MORE_LIBRARIES, _customUiControls.GetCustomUiControl<ISupportImage>("BtnSettings")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_THE_TOMBSTONES_FEATURE_ALLOWS_YOU_TO_EASILY_BROWSE_YOUR_FIRM_S_REFERENCES_AND_INSERT_THEM_PERFECTLY_FORMATTED_WITH_YOUR_CORPORATE_DESIGN, _customUiControls.GetCustomUiControl<ISupportImage>("btnInsertTombstones")));
                    // Reuses btnInsertPictures, which the pictures tip above already uses.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_CAN_BROWSE_AND_INSERT_LOGOS_DIRECTLY_FROM_THE_LIBRARY_PICTURES_CLEARBIT_LOGOS, _customUiControls.GetCustomUiControl<ISupportImage>("btnInsertPictures")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_CLICK_THE_LANGUAGE_BUTTON_TO_CHANGE_THE_AUTO_CORRECT_LANGUAGE_FOR_ALL_SHAPES_ON_ALL_SLIDES_OF_YOUR_PRESENTATION, _customUiControls.GetCustomUiControl<ISupportImage>("btnMainLanguage")));
                    // Ends the run of tips that pass the control itself; the btnCleaner tip below
                    // starts passing .Image.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_NEED_TO_SHOW_A_PROJECT_S_TIMELINE_CREATE_A_GANTT_CHART_FROM_THE_LIBRARY, _customUiControls.GetCustomUiControl<ISupportImage>("btnInsertCharts")));
                    // Entries from here on carry an icon but no click action, so clicking them
                    // performs nothing beyond what HintNotification itself does.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_BEFORE_YOU_SEND_YOUR_PRESENTATION_ENSURE_CONSISTENCY_WITH_THE_CLEAN_BUTTON, _customUiControls.GetCustomUiControl<ISupportImage>("btnCleaner").Image));
                    // Like the next tip and several further down, this one is built from text
                    // only.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_IF_YOU_INSERT_ICONS_RECOLOR_THEM_TO_MAKE_THEM_LOOK_GREAT_IN_YOUR_PRESENTATION));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOUR_PRESENTATION_HAS_MANY_SLIDES_TRY_INSERTING_SECTIONS_TO_MAKE_GROUPS_YOU_CAN_EXPAND_OR_HIDE));
                    // As with the btnCleaner tip, .Image is read while the list is built, so the
                    // icon is taken from the control as it is at that moment.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_COULD_TRANSLATE_TEXT_DIRECTLY_FROM_POWERPOINT_CHECK_THE_TRANSLATE_MENU, _customUiControls.GetCustomUiControl<ISupportImage>("TranslateMenu").Image));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_NEED_TO_EXTRACT_A_FEW_SLIDES_FROM_YOUR_PRESENTATION_CHECK_OUR_SAVE_SELECTED_SLIDES_AND_SEND_SELECTED_SLIDES_TOOLS_FROM_THE_VERY_RIGHT_OF_THE_RIBBON, _customUiControls.GetCustomUiControl<ISupportImage>("btnSaveSelectedSlides").Image));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_IF_YOU_HAVE_MANY_OBJECTS_YOU_WANT_TO_SELECT_USE_THE_SELECT_SIMILAR_SHAPES_BUTTON_IN_THE_SHAPES_GROUP, _customUiControls.GetCustomUiControl<ISupportImage>("SelectionPane").Image));
                    // btnCleaner is looked up again here; each lookup happens as its own entry is
                    // built.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_THE_CLEAN_PANE_TO_COMPRESS_YOUR_PRESENTATION_AND_REDUCE_FILE_SIZE, _customUiControls.GetCustomUiControl<ISupportImage>("btnCleaner").Image));
                    // Text only, with no icon and no action.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_HAVE_A_NICE_DAY_COLON));
                    // The next three tips share btnPipetteCopy, while the roundness tip further
                    // down uses btnPipetteApply instead.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_THE_PIPETTE_BUTTONS_IN_THE_FORMAT_GROUP_TO_MAKE_FAST_AND_CUSTOM_FORMATTING, _customUiControls.GetCustomUiControl<ISupportImage>("btnPipetteCopy").Image));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_HAVE_DIFFERENT_BULLET_TYPES_IN_YOUR_PRESENTATION_USE_THE_PIPETTE_TO_MAKE_THEM_CONSISTENT, _customUiControls.GetCustomUiControl<ISupportImage>("btnPipetteCopy").Image));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_EVER_EXPERIENCED_HOW_PAINFUL_IT_IS_TO_TRY_TO_MAKE_2_CHARTS_SAME_SIZE_COPY_AND_PASTE_CHART_SIZE_WITH_THE_PIPETTE, _customUiControls.GetCustomUiControl<ISupportImage>("btnPipetteCopy").Image));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_A_LINE_OR_ARROW_THAT_IS_NOT_PERFECTLY_VERTICAL_OR_HORIZONTAL_LOOKS_REALLY_DIRTY_CLICK_ON_THE_STRAIGHTENING_BUTTON_IN_THE_SHAPES_GROUP, _customUiControls.GetCustomUiControl<ISupportImage>("btnStraightenLine").Image));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOUR_TEXT_DOESN_T_FIT_IN_A_SHAPE_TRY_THE_REMOVE_INTERNAL_MARGINS_BUTTON, _customUiControls.GetCustomUiControl<ISupportImage>("btnRemoveInternalMargins").Image));
                    // Text only: no control lookup, no icon and no action.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_CLICK_ON_THE_LOCK_BUTTON_TO_AVOID_DEFORMING_PICTURES_OR_SHAPES_WHEN_RESIZING_THEM));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOUR_FOOTERS_SLIDE_NUMBERS_ETC_ARE_NOT_UP_TO_DATE_REMOVE_THEM_ALL_WITH_THE_CLEAN_BUTTON_AND_CREATE_THEM_BACK_FROM_THE_FORMAT_MENU, _customUiControls.GetCustomUiControl<ISupportImage>("btnCleaner").Image));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_ARE_GOING_TO_LOVE_THE_SYMMETRY_BUTTONS, _customUiControls.GetCustomUiControl<ISupportImage>("btnDefaultSymmetry").Image));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_RECOVER_UNSAVED_PRESENTATIONS_CLICK_ON_FILE_SCROLL_ALL_THE_WAY_DOWN_THE_LIST_OF_RECENT_PRESENTATIONS_AND_AT_THE_BOTTOM_CLICK_ON_RECOVER_UNSAVED_PRESENTATIONS));
                    // The translated text is a format string, and {0} is replaced by the platform
                    // newline to split the three symbol instructions onto separate lines.
                    _hintNotifications.Add(new HintNotification(string.Format(Translations.HINT_NOTIFICATION_TO_INSERT_THE_COPYRIGHT_SYMBOL_ENTER_C_XTO_INSERT_THE_TRADEMARK_SYMBOL_ENTER_TM_XTO_INSERT_THE_REGISTERED_SYMBOL_ENTER_R, Environment.NewLine)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_STACK_YOUR_SHAPES_WITH_THE_STACK_BUTTONS, _customUiControls.GetCustomUiControl<ISupportImage>("btnDefaultStack").Image));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_PROBABLY_OFTEN_SWAP_THE_POSITION_OF_TWO_SHAPES_DO_IT_INSTANTANEOUSLY_WITH_THE_DEDICATED_SWAP_POSITIONS_BUTTON, _customUiControls.GetCustomUiControl<ISupportImage>("btnSwapPositionsTopLeftAnchor").Image));
                    // The lambda resolves ISlideHelper from the service provider only when the tip
                    // is clicked, then opens the stamps tool with that same provider.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_QUICKLY_PASTE_A_SHAPE_TO_ALL_SLIDES_WITH_THE_STAMPS_FEATURE, new NotificationAction(() => { ServiceProvider.GetService<ISlideHelper>().ManageTools(InsertToolType.Stamps, ServiceProvider); })));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DON_T_WASTE_TIME_CROPPING_PICTURES_IF_YOU_DON_T_HAVE_TO_USE_THE_SCREEN_CLIPPING_BUTTON_TO_TAKE_THE_EXACT_SCREENSHOT_YOU_NEED, _customUiControls.GetCustomUiControl<ISupportImage>("ScreenClipping").Image));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_MAKE_SHAPES_SAME_HEIGHT_OR_SAME_WIDTH_WITH_THE_2_BUTTONS_IN_THE_SIZE_GROUP, _customUiControls.GetCustomUiControl<ISupportImage>("btnSetSameHeight").Image));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_CAN_ADJUST_THE_ROUNDNESS_OF_SHAPES_ANGLES_WITH_THE_PIPETTE, _customUiControls.GetCustomUiControl<ISupportImage>("btnPipetteApply").Image));
                    // Reads the maps button's image, tying this tip to the maps insertion control.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_RIGHT_CLICK_A_MAP_TO_CUSTOMIZE_ITS_VALUES_AND_FORMAT, _customUiControls.GetCustomUiControl<ISupportImage>("btnInsertMaps").Image));
                    // This tip and the three that follow all take their icon from btnLinkManager.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_BUILD_CHARTS_IN_EXCEL_PASTE_THEM_IN_POWERPOINT_AND_CLICK_THE_POWER_USER_LINK_BUTTON_TO_CREATE_A_ROBUST_LINK, _customUiControls.GetCustomUiControl<ISupportImage>("btnLinkManager").Image));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_POWER_USER_LINKS_WILL_SURVIVE_IF_YOU_MOVE_RENAME_OR_EVEN_EMAIL_THE_FILES_JUST_OPEN_BOTH_THE_PPT_AND_XLS_FILES_AND_CLICK_UPDATE_AT_ANY_TIME_TO_RESTORE_THE_LINKS, _customUiControls.GetCustomUiControl<ISupportImage>("btnLinkManager").Image));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_INSTEAD_OF_MANUALLY_UPDATING_REPORTS_USE_POWER_USER_TO_LINK_YOUR_PRESENTATIONS_TO_EXCEL_DATA, _customUiControls.GetCustomUiControl<ISupportImage>("btnLinkManager").Image));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_ADD_A_VALUE_IN_A_TEXTBOX_AND_LINK_IT_TO_AN_EXCEL_CELL_RIGHT_CLICK_A_SHAPE_IN_POWERPOINT_AND_INSERT_A_LINK_FROM_THE_CURRENT_EXCEL_CELL, _customUiControls.GetCustomUiControl<ISupportImage>("btnLinkManager").Image));
                }

                // Returned by reference, so the caller and this cache share one list.
                return _hintNotifications;
            }
        }
        /// <summary>
        /// Unlike the hint list, this list is rebuilt on every read, so each access yields fresh
        /// notification objects. Each entry opens an article in the default handler through
        /// Process.Start.
        /// </summary>
        protected override List<NotificationImpl> BlogNotifications
        {
            // Each read creates a new list, new actions and newly read translations, so a language
            // change shows up the next time the list is taken.
            get
            {
                // Each entry goes through BlogNotificationFactory with a text and an action that
                // starts a web address. Some addresses join a fixed base with a translated path,
                // so the article opened follows the current language. One text is formatted with
                // the platform newline to split it over two lines.
                return new List<NotificationImpl>
                {
                    BlogNotificationFactory(Translations.HINT_NOTIFICATION_DO_YOU_KNOW_THE_4_RULES_FOR_A_GREAT_POWERPOINT_PRESENTATIONS_CLICK_HERE_TO_READ_OUR_ARTICLE, new NotificationAction(() => Process.Start("https://www.tips-blog.example/post/2015/12/05/on-the-road-to-great-powerpoint-presentations-the-4-rules-to-keep-in-mind"))),
                    BlogNotificationFactory(Translations.HINT_NOTIFICATION_POWERPOINT_S_DEEPEST_SECRETS_REVEALED_COLON_READ_ABOUT_THOSE_TIPS_TRICKS_YOU_DIDN_T_KNOW, new NotificationAction(() => Process.Start("https://www.tips-blog.example/#!PowerPoint-tips-tricks-you-didnt-know/biauv/5645ba0e0cf21009be851fe8"))),
                    BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_GIVE_A_BRILLIANT_STRUCTURE_TO_YOUR_PRESENTATIONS_WITH_THE_PYRAMID_PRINCIPLE, new NotificationAction(() => Process.Start("https://www.tips-blog.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_GIVE_A_BRILLIANT_STRUCTURE_TO_YOUR_PRESENTATIONS_WITH_THE_PYRAMID_PRINCIPLE))),
                    BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_A_SMART_USE_OF_COLOR_THEME_CAN_SAVE_YOU_HOURS, new NotificationAction(() => Process.Start("https://www.tips-blog.example/post/2016/11/25/How-to-use-color-themes-in-PowerPoint"))),
                    BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_MORPH_LETS_YOU_CREATE_PROFESSIONAL_ANIMATIONS_FOR_POWERPOINT_IN_JUST_A_FEW_SECONDS, new NotificationAction(() => Process.Start("https://www.tips-blog.example/post/2017/03/17/Use-Morph-to-create-professional-animations-for-PowerPoint-in-seconds"))),
                    BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_ABOUT_THE_SPECIFICITY_OF_EACH_TYPE_OF_LINK_YOU_CAN_CREATE_BETWEEN_EXCEL_AND_POWERPOINT, new NotificationAction(() => Process.Start("https://www.tips-blog.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_ABOUT_THE_SPECIFICITY_OF_EACH_TYPE_OF_LINK_YOU_CAN_CREATE_BETWEEN_EXCEL_AND_POWERPOINT))),
                    BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_ORG_CHARTS_IN_POWERPOINT, new NotificationAction(() => Process.Start("https://www.tips-blog.example/post/how-to-create-org-charts-in-powerpoint-the-smart-way"))),
                    BlogNotificationFactory(string.Format(Translations.HINT_NOTIFICATION_HOW_TO_ANIMATE_TEXTS_OBJECTS_AND_VIDEOS_IN_MICROSOFT_POWERPOINTXCLICK_HERE_TO_READ, Environment.NewLine), new NotificationAction(() => Process.Start("https://www.tips-blog.example/post/how-to-animate-texts-objects-and-videos-in-microsoft-powerpoint"))),
                    BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_EVERYTHING_ABOUT_LINKING_SLIDES_IN_POWERPOINT, new NotificationAction(() => Process.Start("https://www.tips-blog.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_EVERYTHING_ABOUT_LINKING_SLIDES_IN_POWERPOINT)))
                };
            }
        }
        /// <summary>
        /// Rebuilt on every read. All upgrade prompts open the product website, and the common
        /// notifications are appended after them, so they come last in the list.
        /// </summary>
        protected override List<NotificationImpl> FreeVersionNotifications
        {
            get
            {
                // Every upgrade prompt is a FreeVersionNotification whose action is the same
                // OfficeActions.GoToWebSite method, so the prompts differ only in their text.
                var notifications = new List<NotificationImpl>
                {
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_THE_PREMIUM_VERSION_OF_POWER_USER_GIVES_YOU_ACCESS_TO_7_000_ICONS_TEMPLATES_MAPS_AND_DIAGRAMS_TO_CREATE_BREATHTAKING_PRESENTATIONS_IN_JUST_A_FEW_MINUTES, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_REPLACE_COLORS_IN_YOUR_ENTIRE_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_CHANGE_THE_FONT_FOR_YOUR_ENTIRE_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_AUTOMATICALLY_ALIGN_THE_TITLES_FOR_YOUR_ENTIRE_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_UNLOCK_ALL_TEMPLATES_ICONS_AND_EDITABLE_MAPS_WITH_A_PREMIUM_LICENSE, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_AUTOMATICALLY_POSITION_SHAPES_SYMMETRICALLY_ON_YOUR_SLIDE_WITH_A_PREMIUM_LICENSE, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_AUTOMATICALLY_CLEAN_YOUR_ENTIRE_PRESENTATION_FROM_DOUBLE_BLANKS_UNWANTED_ANIMATIONS_OR_UNUSED_LAYOUT_SLIDES_WITH_THE_PREMIUM_VERSION_OF_POWER_USER, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_GIVE_SEVERAL_SHAPES_THE_SAME_HEIGHT_OR_WIDTH_WITH_THE_PREMIUM_VERSION_OF_POWER_USER, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_AUTOMATICALLY_CHANGE_THE_AUTO_CORRECT_LANGUAGE_FOR_YOUR_ENTIRE_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_THE_PIPETTE_IS_A_VERY_POWERFUL_FORMATTING_TOOL_ALLOWING_YOU_TO_SELECTIVELY_PASTE_ANY_COMBINATION_OF_FORMAT_CHARACTERISTICS_TO_ONE_OR_MULTIPLE_SHAPES_CLICK_HERE_TO_LEARN_MORE, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_SWAP_THE_POSITION_OF_2_SHAPES_WITH_THE_PREMIUM_VERSION_OF_POWER_USER, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_AUTOMATICALLY_EDIT_THE_APPEARANCE_OF_ALL_CHARTS_IN_YOUR_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_BRING_A_GROUP_OF_SHAPES_CLOSER_OR_FURTHER_FROM_ONE_ANOTHER_WITH_THE_PREMIUM_VERSION_OF_POWER_USER, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_INSTANTLY_STACK_A_GROUP_OF_SHAPES_WITH_THE_PREMIUM_VERSION_OF_POWER_USER, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_CREATE_WATERFALL_MEKKO_AND_GANTT_CHARTS_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_SEND_A_SELECTION_OF_SLIDES_BY_EMAIL_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE, new NotificationAction(OfficeActions.GoToWebSite)),
                    new FreeVersionNotification(Translations.HINT_NOTIFICATION_INSTANTLY_STRAIGHTEN_LINES_AND_ARROWS_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE, new NotificationAction(OfficeActions.GoToWebSite))
                };
                // GetCommonNotifications is called again here, so this list never shares entries
                // with the cached hint list.
                notifications.AddRange(GetCommonNotifications());
                // Returns a new list, so changes a caller makes to it affect nothing cached here.
                return notifications;
            }
        }
        /// <summary>
        /// A hint is shown on roughly one check in two, and only when the user allows hints. The
        /// debug switch bypasses both conditions. Because &amp;&amp; binds tighter than ||, the
        /// random draw and the setting are only evaluated when the debug switch is off.
        /// </summary>
        protected override bool CanShowHintNotification =>
            ConstantsForDebug.Instance.FOR_DEBUG_ALWAYS_GET_SERVER_NOTIF ||
            Helper.IsRandomOneOf(2) && ServiceProvider.GetService<IUserSettingsManagerPpt>().CanShowNotificationsAtStartup;
        #endregion
        #endregion

        #endregion

        #region Methods
        /// <summary>
        /// Hands over what the add-in built after this application: the file templates manager,
        /// the custom UI controls and creator and the action manager. A null templates manager
        /// fails the parameter check before any field is assigned.
        /// </summary>
        public void Initialize(IFileTemplatesManager fileTemplatesManager, PuCustomUiControls customUiControls,
            CustomUiCreator customUiCreator, OfficeActionManager officeActionManager)
        {
            // Only fileTemplatesManager is checked. The other three arguments are stored as given,
            // null included.
            fileTemplatesManager.CheckParam(nameof(fileTemplatesManager)).RequiresNotNull();

            _fileTemplatesManager = fileTemplatesManager;
            // Assigning this makes RibbonConstants, BackstageConstants, ContextMenusConstants and
            // the hint list usable.
            _customUiControls = customUiControls;
            _customUiCreator = customUiCreator;
            // Calling Initialize again replaces all four references. A hint list that was already
            // built keeps the images it looked up from the earlier controls.
            _officeActionManager = officeActionManager;
        }
        #endregion
    }
}
