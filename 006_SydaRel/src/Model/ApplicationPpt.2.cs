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
using PuCommon.Model;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using PuCommon.Properties;
using PptColorHelper = SydaRel.Model.Helpers.OfficeColorHelperPpt;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Languages;
using ZaltaVan.Model.Actions;

namespace SydaRel.Model
{
    /// <summary>
    /// PowerPoint-specific host adapter: each helper it exposes is created lazily on first access
    /// and then cached in a private field, so repeated reads return the same instance. Initialize
    /// must run before any member that passes the file templates manager or the service provider to
    /// a constructor, since those fields stay null until then.
    /// </summary>
    public class ApplicationPpt : PuOfficeApplication, IDisposable
    {
        #region Properties
        #region Private
        private PptServicesProviderManager _serviceProvider;
        private IFileTemplatesManager _fileTemplatesManager;
        private RibbonConstants _myRibbonConstants;
        private BackstageConstants _backstageConstants;
        private ContextMenusConstants _myContextMenusConstants;
        private CustomUiCreator _customUiCreator;
        private OfficeActionManager _officeActionManager;
        private OfficeLanguageManager _officeLanguageManager;
        private OfficeColorHelper _officeColorHelper;
        private UserSettingsManager _userSettingsManager;
        private List<NotificationImpl> _hintNotifications;
        #endregion

        #region Presentation
        #region Override
        /// <summary>
        /// True when at least one presentation is open. The count comes from the host application
        /// on each read.
        /// </summary>
        public override bool HasActiveOfficeObject => !ConstantsPpt.Instance.Application.PresentationsCount.Equals(0);
        /// <summary>
        /// Delegates to the active presentation. This assumes one exists, so callers should check
        /// HasActiveOfficeObject first.
        /// </summary>
        public override bool ActiveOfficeObjectHasWindows => ConstantsPpt.Instance.ActivePresentation.HasDocumentWindow();
        /// <summary>
        /// Tells whether the host application object has been attached. Members that read
        /// Application_Ppt directly, without try/catch, assume this is true.
        /// </summary>
        public override bool IsInitialized => !ReferenceEquals(Application_Ppt, null);
        /// <summary>
        /// The ?? assignments below are not synchronized. Concurrent first reads could each build
        /// an instance, and only the last assignment would be kept.
        /// </summary>
        public override RibbonConstants RibbonConstants => _myRibbonConstants ?? (_myRibbonConstants = new RibbonConstantsPpt());
        /// <summary>
        /// The templates manager is captured at creation time. If this is read before Initialize,
        /// the cached instance holds a null manager for the life of this object.
        /// </summary>
        public override BackstageConstants BackstageConstants => _backstageConstants ?? (_backstageConstants = new BackstageConstantsPpt(_fileTemplatesManager));
        /// <summary>
        /// Same timing rule: the service provider passed here is whatever the field holds on first
        /// read.
        /// </summary>
        public override ContextMenusConstants ContextMenusConstants => _myContextMenusConstants ?? (_myContextMenusConstants = new ContextMenusConstantsPpt(_serviceProvider));
        public override CustomUiCreator CustomUiCreator => _customUiCreator ?? (_customUiCreator = new CustomUiCreatorPpt(_fileTemplatesManager));
        public override ActionManager ActionManager =>
            _officeActionManager ?? (_officeActionManager = new OfficeActionManagerPpt(_serviceProvider, _fileTemplatesManager));
        public override LanguageManager LanguageManager =>
            _officeLanguageManager ?? (_officeLanguageManager = new OfficeLanguageManagerPpt());
        public override ColorHelper ColorHelper => _officeColorHelper ?? (_officeColorHelper = new PptColorHelper());
        public override FontHelper FontHelper => _officeFontHelper ?? (_officeFontHelper = new OfficeFontHelperPpt());
        public override UserSettingsManager UserSettingsManager =>
            _userSettingsManager ?? (_userSettingsManager = new UserSettingsManagerPpt());
        public override OfficeApplication OfficeApplication => OfficeApplication.Ppt;
        /// <summary>
        /// Not cached. Each read creates a new keys object.
        /// </summary>
        public override IFeatureUsageKeys FeatureUsageKeys => new FeatureUsageKeysPpt();
        /// <summary>
        /// Null until Initialize has run.
        /// </summary>
        public override IOfficeEvents OfficeEvents => _eventsPpt;
        /// <summary>
        /// Formatted as "Version.Build". For example, a Version of "16.0" with a Build of 1234
        /// gives "16.0.1234". Returns an empty string when no host is attached.
        /// </summary>
        public override string Version => !ReferenceEquals(Application_Ppt, null) ? $"{Application_Ppt.Version}.{Application_Ppt.Build}" : string.Empty;
        public override string Name => "PowerPoint";
        /// <summary>
        /// Window geometry and state are read directly from the host with no guard, so any interop
        /// failure propagates to the caller.
        /// </summary>
        public override double Width => Application_Ppt.Width;
        public override double Height => Application_Ppt.Height;
        public override double Top => Application_Ppt.Top;
        public override double Left => Application_Ppt.Left;
        public override WindowState WindowState => Application_Ppt.WindowState;
        /// <summary>
        /// Returns 0 instead of throwing when the handle cannot be read, for example while the host
        /// window is closing. Callers must treat 0 as "no window".
        /// </summary>
        public override int Hwnd
        {
            get
            {
                try
                {
                    return Application_Ppt.WindowHandle;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Any interop failure is reported as not visible.
        /// </summary>
        public override bool IsVisible
        {
            get
            {
                try
                {
                    return Application_Ppt.IsVisible;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Decides whether ribbon controls may be enabled. When the greying-out setting is off, the
        /// ribbon is always enabled, even with no presentation open. Otherwise a presentation must
        /// be open and the active pane must not be slide sorter, notes page or slide master view.
        /// </summary>
        public override bool CanRibbonBeEnabled
        {
            get
            {
                try
                {
                    // Returning early here also avoids touching ActiveWindow, which is only safe
                    // to read when a window exists.
                    if (!UserSettingsManagerPu.Instance.GreyOutFeaturesWhenNoActiveDocument) return true;
                    // HasActiveOfficeObject is evaluated first so the short-circuit skips the
                    // ActiveWindow calls when no presentation is open. ViewType is read from the
                    // host three times, so each comparison is a separate interop call.
                    bool enabled = HasActiveOfficeObject &&
                           ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != PpViewType.ppViewSlideSorter &&
                           ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != PpViewType.ppViewNotesPage &&
                           ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != PpViewType.ppViewSlideMaster;
                    return enabled;
                }
                catch (Exception ex)
                {
                    // Any interop failure, for example no active window or a pane in transition,
                    // is logged and treated as "disabled" rather than letting the exception reach
                    // the ribbon callback.
                    LogHelper.Error(ex);
                    return false;
                }
            }
        }
        /// <summary>
        /// Built once on first read and then cached, so the list, its images and its actions are
        /// created only a single time per instance. The common notifications from the base class
        /// come first, followed by the PowerPoint-specific tips.
        /// </summary>
        protected override List<NotificationImpl> HintNotifications
        {
            get
            {
                if (ReferenceEquals(_hintNotifications, null))
                {
                    _hintNotifications = GetCommonNotifications();
                    // Each tip that shows a ribbon image looks up the control by its id. The id
                    // must match a control defined in the custom UI, or the lookup cannot supply
                    // an image.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_LEARN_ALL_THE_BEST_KEYBOARD_SHORTCUTS_FROM_THE_INFO_MENU, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPptShortcuts").GetImage(), new NotificationAction(ActionsPpt.OpenShortCuts)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_INSERT_A_NEW_SLIDE_WITH_CTRL_M_CHECK_OUR_SHORTCUTS_LIST_IN_THE_INFO_BUTTON_FROM_THE_HELP_GROUP, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPptShortcuts").GetImage(), new NotificationAction(ActionsPpt.OpenShortCuts)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USING_SHIFT_F10_INSTEAD_OF_RIGHT_CLICK_WILL_SAVE_YOU_A_LOT_OF_TIME, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPptShortcuts").GetImage(), new NotificationAction(ActionsPpt.OpenShortCuts)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_CTRL_SHIFT_C_AND_CTRL_SHIFT_V_TO_COPY_PASTE_FORMATS, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPptShortcuts").GetImage(), new NotificationAction(ActionsPpt.OpenShortCuts)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_F12_IF_YOU_NEED_TO_SAVE_YOUR_PRESENTATION_WITH_A_DIFFERENT_NAME, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPptShortcuts").GetImage(), new NotificationAction(ActionsPpt.OpenShortCuts)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_SHIFT_F3_TO_CHANGE_CASE_OF_SELECTED_TEXT, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPptShortcuts").GetImage(), new NotificationAction(ActionsPpt.OpenShortCuts)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_F5_TO_LAUNCH_SLIDE_SHOW_AND_MAJ_F5_TO_LAUNCH_IT_FROM_CURRENT_SLIDE, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPptShortcuts").GetImage(), new NotificationAction(ActionsPpt.OpenShortCuts)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_F4_TO_REPEAT_THE_LAST_ACTION_YOU_DID, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPptShortcuts").GetImage(), new NotificationAction(ActionsPpt.OpenShortCuts)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_F7_TO_CHECK_SPELLING, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPptShortcuts").GetImage(), new NotificationAction(ActionsPpt.OpenShortCuts)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_WHEN_WORKING_WITH_SHAPES_USE_SHIFT_ARROWS_TO_INCREASE_OR_DECREASE_THEIR_SIZE, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPptShortcuts").GetImage(), new NotificationAction(ActionsPpt.OpenShortCuts)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_HAVE_YOU_TRIED_USING_OUR_ALT_Z_SHORTCUTS, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPptShortcuts").GetImage(), new NotificationAction(ActionsPpt.OpenShortCuts)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_ALT_SHIFT_UP_OR_ALT_SHIFT_DOWN_TO_MOVE_ITEMS_UP_OR_DOWN_IN_A_BULLETED_OR_NUMBERED_LIST_WITHOUT_HAVING_TO_CUT_AND_PASTE, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPptShortcuts").GetImage(), new NotificationAction(ActionsPpt.OpenShortCuts)));
                    // These lambdas capture the field _serviceProvider itself, not its current
                    // value, so they run against whatever provider is set when the notification is
                    // clicked.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_HAVE_YOU_TRIED_THE_TEMPLATES_BUTTON_YOU_CAN_PICK_REALLY_NICE_READY_MADE_SLIDES_TO_BUILD_BEAUTIFUL_PRESENTATIONS_IN_NO_TIME, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnInsertTemplates").GetImage(), new NotificationAction(() => { ActionsPpt.ToggleLibraryPane(true, LibraryType.Slides, _serviceProvider); })));
                    // This reads _officeActionManager when the notification is clicked, not
                    // through the ActionManager property, so it uses the instance cached by that
                    // property's first read.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_STICKY_NOTES_TO_KEEP_NOTES_OR_SHARE_COMMENTS_WITH_COLLEAGUES, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnDefaultTools").GetImage(), new NotificationAction(() => { _officeActionManager.OnButtonClick("btnDefaultTools"); })));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_ADD_STICKY_NOTES_TO_EASILY_COMMENT_A_PRESENTATION, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnDefaultTools").GetImage(), new NotificationAction(() => { _officeActionManager.OnButtonClick("btnDefaultTools"); })));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_CHART_ALLOWS_YOU_TO_EDIT_CHARTS_MASSIVELY_IF_YOU_HAVE_MANY_CHARTS_YOU_MIGHT_WANT_TO_TRY_IT, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnChartEditor").GetImage(), new NotificationAction(() => { _officeActionManager.OnButtonClick("btnChartEditor"); })));
                    // Hints built without an image argument, and some without an action, use the
                    // other HintNotification constructors. This one has an action but no icon.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_THE_OFFICE_CLIPBOARD_ALLOWS_YOU_TO_COPY_AND_SAVE_UP_TO_24_ITEMS, new NotificationAction(ActionsPpt.ChangeClipboardVisibility)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_CAN_CREATE_WATERFALL_MEKKO_SANKEY_OR_TORNADO_CHARTS_FROM_POWER_USER_IN_EXCEL));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_CAN_GENERATE_CUSTOM_DIAGRAMS_WITH_THE_DIAGRAMS_BUTTON_IN_THE_INSERTION_GROUP, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnDiagrams").GetImage(), new NotificationAction(ActionsPpt.InsertDiagrams)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_CAN_CREATE_VALUE_CHAINS_WITH_THE_DIAGRAM_GENERATOR, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnDiagrams").GetImage(), new NotificationAction(ActionsPpt.InsertDiagrams)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_RATING_DIAGRAMS_ARE_USEFUL_TO_EVALUATE_A_PROJECT_OR_A_PROCESS_ON_MULTIPLE_CRITERIA, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnDiagrams").GetImage(), new NotificationAction(ActionsPpt.InsertDiagrams)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_THE_REPLACE_COLOR_FEATURE_IN_THE_FORMAT_MENU_LETS_YOU_REPLACE_1_COLOR_BY_ANOTHER_EVERYWHERE_IN_YOUR_PRESENTATION, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnReplaceColor").GetImage(), new NotificationAction(ActionsPpt.ReplaceColor)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DO_YOU_HAVE_AN_IDEA_OF_ADDITIONAL_FEATURES_SEND_US_YOUR_SUGGESTION, new NotificationAction(Actions.ContactUs)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_CLICK_SAVE_IN_LIBRARY_TO_SAVE_ALL_SELECTED_SLIDES_IN_YOUR_LIBRARY_FOR_FUTURE_USE, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnSaveInLibrary").GetImage(), new NotificationAction(() => { ActionsPpt.SaveSlidesInTemplates(_serviceProvider); })));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_BROWSE_MILLIONS_OF_HIGH_QUALITY_ROYALTY_FREE_PICTURES_FROM_THE_LIBRARY, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnInsertPictures").GetImage(), new NotificationAction(() => { ActionsPpt.ToggleLibraryPane(true, LibraryType.Pictures, _serviceProvider); })));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_REFER_TO_A_PREVIOUS_SLIDE_BY_INSERTING_A_SMALLER_VERSION_OF_IT_WITH_THE_MINI_SLIDE_BUTTON, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnMiniSlide").GetImage(), new NotificationAction(ActionsPpt.InsertMiniSlide)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_WANT_TO_LEARN_ABOUT_POWER_USER_USE_THE_HELP_MENU_ON_THE_LEFT_TO_START_LEARNING_ABOUT_OUR_COOL_FEATURES, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnFind").GetImage(), new NotificationAction(ActionsPpt.Find)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_THAT_YOU_CAN_DOWNLOAD_EXTRA_ICONS_IN_THE_LIBRARY_OR_CUSTOMIZE_IT_WITH_YOUR_OWN_ICONS_CLICK_HERE_TO_SEE_HOW, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("BtnSettings").GetImage(), new NotificationAction(OfficeActions.OpenUserSettings)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_WITH_AGENDA_YOU_CAN_CREATE_ALL_THE_AGENDA_PAGES_FOR_YOUR_PRESENTATION_AND_UPDATE_THEM_ALL_AUTOMATICALLY, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnAgenda").GetImage(), new NotificationAction(() => { ActionsPpt.ToggleAgendaPane(true, _serviceProvider); })));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_WANT_MORE_LIBRARIES_CLICK_THE_GEAR_WHEEL_ON_THE_LEFT_OF_THE_POWER_USER_TAB_AND_ACTIVATE_MORE_LIBRARIES, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("BtnSettings").GetImage(), new NotificationAction(OfficeActions.OpenUserSettings)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_THE_TOMBSTONES_FEATURE_ALLOWS_YOU_TO_EASILY_BROWSE_YOUR_FIRM_S_REFERENCES_AND_INSERT_THEM_PERFECTLY_FORMATTED_WITH_YOUR_CORPORATE_DESIGN, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnInsertTombstones").GetImage(), new NotificationAction(() => { ActionsPpt.ToggleLibraryPane(true, LibraryType.Tombstones, _serviceProvider); })));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_CAN_BROWSE_AND_INSERT_LOGOS_DIRECTLY_FROM_THE_LIBRARY_PICTURES_CLEARBIT_LOGOS, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnInsertPictures").GetImage(), new NotificationAction(() => { ActionsPpt.ToggleLibraryPane(true, LibraryType.Pictures, _serviceProvider); })));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_CLICK_THE_LANGUAGE_BUTTON_TO_CHANGE_THE_AUTO_CORRECT_LANGUAGE_FOR_ALL_SHAPES_ON_ALL_SLIDES_OF_YOUR_PRESENTATION, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnMainLanguage").GetImage(), new NotificationAction(ActionsPpt.OpenLanguageManager)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_NEED_TO_SHOW_A_PROJECT_S_TIMELINE_CREATE_A_GANTT_CHART_FROM_THE_LIBRARY, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnInsertCharts").GetImage(), new NotificationAction(() => { ActionsPpt.ToggleLibraryPane(true, LibraryType.GanttChart, _serviceProvider); })));
                    // Entries from here on carry an icon but no click action, so clicking them
                    // performs nothing beyond what HintNotification itself does.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_BEFORE_YOU_SEND_YOUR_PRESENTATION_ENSURE_CONSISTENCY_WITH_THE_CLEAN_BUTTON, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnCleaner").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_IF_YOU_INSERT_ICONS_RECOLOR_THEM_TO_MAKE_THEM_LOOK_GREAT_IN_YOUR_PRESENTATION));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOUR_PRESENTATION_HAS_MANY_SLIDES_TRY_INSERTING_SECTIONS_TO_MAKE_GROUPS_YOU_CAN_EXPAND_OR_HIDE));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_COULD_TRANSLATE_TEXT_DIRECTLY_FROM_POWERPOINT_CHECK_THE_TRANSLATE_MENU, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("TranslateMenu").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_NEED_TO_EXTRACT_A_FEW_SLIDES_FROM_YOUR_PRESENTATION_CHECK_OUR_SAVE_SELECTED_SLIDES_AND_SEND_SELECTED_SLIDES_TOOLS_FROM_THE_VERY_RIGHT_OF_THE_RIBBON, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnSaveSelectedSlides").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_IF_YOU_HAVE_MANY_OBJECTS_YOU_WANT_TO_SELECT_USE_THE_SELECT_SIMILAR_SHAPES_BUTTON_IN_THE_SHAPES_GROUP, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("SelectionPane").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_THE_CLEAN_PANE_TO_COMPRESS_YOUR_PRESENTATION_AND_REDUCE_FILE_SIZE, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnCleaner").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_HAVE_A_NICE_DAY_COLON));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_THE_PIPETTE_BUTTONS_IN_THE_FORMAT_GROUP_TO_MAKE_FAST_AND_CUSTOM_FORMATTING, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPipetteCopy").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_HAVE_DIFFERENT_BULLET_TYPES_IN_YOUR_PRESENTATION_USE_THE_PIPETTE_TO_MAKE_THEM_CONSISTENT, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPipetteCopy").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_EVER_EXPERIENCED_HOW_PAINFUL_IT_IS_TO_TRY_TO_MAKE_2_CHARTS_SAME_SIZE_COPY_AND_PASTE_CHART_SIZE_WITH_THE_PIPETTE, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPipetteCopy").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_A_LINE_OR_ARROW_THAT_IS_NOT_PERFECTLY_VERTICAL_OR_HORIZONTAL_LOOKS_REALLY_DIRTY_CLICK_ON_THE_STRAIGHTENING_BUTTON_IN_THE_SHAPES_GROUP, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnStraightenLine").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOUR_TEXT_DOESN_T_FIT_IN_A_SHAPE_TRY_THE_REMOVE_INTERNAL_MARGINS_BUTTON, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnRemoveInternalMargins").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_CLICK_ON_THE_LOCK_BUTTON_TO_AVOID_DEFORMING_PICTURES_OR_SHAPES_WHEN_RESIZING_THEM));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOUR_FOOTERS_SLIDE_NUMBERS_ETC_ARE_NOT_UP_TO_DATE_REMOVE_THEM_ALL_WITH_THE_CLEAN_BUTTON_AND_CREATE_THEM_BACK_FROM_THE_FORMAT_MENU, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnCleaner").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_ARE_GOING_TO_LOVE_THE_SYMMETRY_BUTTONS, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnDefaultSymmetry").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_RECOVER_UNSAVED_PRESENTATIONS_CLICK_ON_FILE_SCROLL_ALL_THE_WAY_DOWN_THE_LIST_OF_RECENT_PRESENTATIONS_AND_AT_THE_BOTTOM_CLICK_ON_RECOVER_UNSAVED_PRESENTATIONS));
                    // The translated text is a format string, and {0} is replaced by the platform
                    // newline to split the three symbol instructions onto separate lines.
                    _hintNotifications.Add(new HintNotification(string.Format(Translations.HINT_NOTIFICATION_TO_INSERT_THE_COPYRIGHT_SYMBOL_ENTER_C_XTO_INSERT_THE_TRADEMARK_SYMBOL_ENTER_TM_XTO_INSERT_THE_REGISTERED_SYMBOL_ENTER_R, Environment.NewLine)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_STACK_YOUR_SHAPES_WITH_THE_STACK_BUTTONS, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnDefaultStack").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_PROBABLY_OFTEN_SWAP_THE_POSITION_OF_TWO_SHAPES_DO_IT_INSTANTANEOUSLY_WITH_THE_DEDICATED_SWAP_POSITIONS_BUTTON, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnSwapPositionsTopLeftAnchor").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_QUICKLY_PASTE_A_SHAPE_TO_ALL_SLIDES_WITH_THE_STAMPS_FEATURE, new NotificationAction(() => { ActionsPpt.ManageTools(InsertTool.Stamps); })));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DON_T_WASTE_TIME_CROPPING_PICTURES_IF_YOU_DON_T_HAVE_TO_USE_THE_SCREEN_CLIPPING_BUTTON_TO_TAKE_THE_EXACT_SCREENSHOT_YOU_NEED, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("ScreenClipping").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_MAKE_SHAPES_SAME_HEIGHT_OR_SAME_WIDTH_WITH_THE_2_BUTTONS_IN_THE_SIZE_GROUP, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnSetSameHeight").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_CAN_ADJUST_THE_ROUNDNESS_OF_SHAPES_ANGLES_WITH_THE_PIPETTE, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnPipetteApply").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_RIGHT_CLICK_A_MAP_TO_CUSTOMIZE_ITS_VALUES_AND_FORMAT, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnInsertMaps").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_BUILD_CHARTS_IN_EXCEL_PASTE_THEM_IN_POWERPOINT_AND_CLICK_THE_POWER_USER_LINK_BUTTON_TO_CREATE_A_ROBUST_LINK, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnLinkManager").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_POWER_USER_LINKS_WILL_SURVIVE_IF_YOU_MOVE_RENAME_OR_EVEN_EMAIL_THE_FILES_JUST_OPEN_BOTH_THE_PPT_AND_XLS_FILES_AND_CLICK_UPDATE_AT_ANY_TIME_TO_RESTORE_THE_LINKS, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnLinkManager").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_INSTEAD_OF_MANUALLY_UPDATING_REPORTS_USE_POWER_USER_TO_LINK_YOUR_PRESENTATIONS_TO_EXCEL_DATA, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnLinkManager").GetImage()));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_ADD_A_VALUE_IN_A_TEXTBOX_AND_LINK_IT_TO_AN_EXCEL_CELL_RIGHT_CLICK_A_SHAPE_IN_POWERPOINT_AND_INSERT_A_LINK_FROM_THE_CURRENT_EXCEL_CELL, CustomUiConstants.GetCustomUiControl<ISupportGetImage>("btnLinkManager").GetImage()));
                }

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
            get
            {
                var returnVal = new List<NotificationImpl>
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
                return returnVal;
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
                return notifications;
            }
        }
        /// <summary>
        /// A hint is shown on roughly one check in two, and only when the user allows hints. The
        /// debug switch bypasses both conditions. Because &amp;&amp; binds tighter than ||, the
        /// random draw and the setting are only evaluated when the debug switch is off.
        /// </summary>
        protected override bool CanShowHintNotification =>
            ConstantsForDebug.ForDebugAlwaysGetServerNotification ||
            Helper.IsRandomOneOf(2) && ConstantsPpt.Instance.UserSettingsManager.CanShowHints;
        #endregion
        #endregion

        #region Other
        private bool _disposedValue = false;
        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// Sets up the dependencies the lazily created helpers need, so call this before reading
        /// BackstageConstants, CustomUiCreator, ActionManager, ContextMenusConstants or
        /// OfficeEvents. A null argument fails the parameter check before any field is assigned.
        /// </summary>
        public void Initialize(IFileTemplatesManager fileTemplatesManager)
        {
            fileTemplatesManager.CheckParam(nameof(fileTemplatesManager)).RequiresNotNull();

            _fileTemplatesManager = fileTemplatesManager;

            // Services are scoped by the active presentation's full name, so each open
            // presentation gets its own set of services from this provider.
            _serviceProvider = new PptServicesProviderManager(new ScopeIdentifierByActivePresentationFullName());
            // The same provider instance is passed as both constructor arguments, so the events
            // object reads services from, and registers them with, one shared scope manager.
            _eventsPpt = new EventsPpt(_serviceProvider, _serviceProvider);
        }

        #region Privates

        /// <summary>
        /// Standard dispose pattern. The flag makes repeated calls harmless, and managed resources
        /// are released only when called from Dispose, never from a finalizer path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                    // The services are disposed before the host application wrapper, so services
                    // that still refer to the host release first.
                    _serviceProvider.Dispose();
                    Application_Ppt?.Dispose();
                }

                // Set whether or not disposing is true, so a later call does nothing even if only
                // unmanaged cleanup had run.
                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // No finalizer work remains after an explicit dispose, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
        }
        #endregion
        #endregion
    }
}
