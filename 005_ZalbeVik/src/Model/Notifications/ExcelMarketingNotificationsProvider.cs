/*
 * Builds the fixed set of marketing notifications that the spreadsheet add-in can show: shortcut
 * and feature hints, article links, and the entries from the inherited GetCommonNotifications and
 * from MarketingUdfNotifications. The constructor stores three injected services and then fills
 * one list in a set order: common entries, article links, hints, then UDF entries. The overridden
 * Notifications property hands that list to the base class. Hint entries read ribbon image names
 * from the controls service while the list is built. Many entries carry delegates that call into
 * ActionsExcel or OfficeActions only when the user acts on the notification.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Notifications;
using ZalbeVik.Model.Actions;
using PuCommon.Model.Contracts;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using ZaltaVan.Model.CustomUI;

namespace ZalbeVik.Model.Notifications
{
    /// <summary>
    /// Supplies the spreadsheet-specific notification list to MarketingNotificationsProvider
    /// through the Notifications override. Instances hold no other state, and the list is built
    /// once, in the constructor.
    /// </summary>
    internal class ExcelMarketingNotificationsProvider : MarketingNotificationsProvider
    {
        /// <summary>
        /// Captured by the Mekko chart, user settings and command center delegates and passed to
        /// those actions when they run. It must therefore stay set for the object's whole life,
        /// which readonly guarantees after construction.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Used in two ways: eagerly, to look up the ribbon image name for each hint while the list
        /// is built, and later, captured by the command center delegate.
        /// </summary>
        private readonly ICustomUiControls _customUiControls;
        /// <summary>
        /// Not used while the list is built; it is only captured by the user settings and command
        /// center delegates and passed on when one of them runs.
        /// </summary>
        private readonly ICustomUiUpdater _customUiUpdater;
        /// <summary>
        /// The single list returned by Notifications. It starts as the list returned by
        /// GetCommonNotifications and grows by AddRange, so its order is common, article links,
        /// hints, then UDF entries.
        /// </summary>
        private readonly List<NotificationImpl> _notifications;

        /// <summary>
        /// All three services are required. They must be stored before any list is built, because
        /// building the hint list reads them.
        /// </summary>
        public ExcelMarketingNotificationsProvider(IPuServiceProvider serviceProvider, ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater)
        {
            // The checks run before any field is assigned, so a rejected argument stops
            // construction before a partly built notification list exists.
            PuContract.RequiresNotNull(PuContract.CheckParam(customUiControls, "customUiControls"));
            PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, "serviceProvider"));
            PuContract.RequiresNotNull(PuContract.CheckParam(customUiUpdater, "customUiUpdater"));

            // These assignments must stay above the list building below. CreateHintNotifications
            // calls _customUiControls.GetControlImageName for most entries, and with the field
            // still null that call would throw a NullReferenceException. The lambdas also capture
            // these fields for later use.
            _serviceProvider = serviceProvider;
            _customUiControls = customUiControls;
            _customUiUpdater = customUiUpdater;
            // The list object returned here becomes the stored list itself, and the three AddRange
            // calls below append to it. Whatever the base class does with that list object is
            // therefore affected by the additions.
            _notifications = GetCommonNotifications();
            // Article-link entries go directly after the common ones. AddRange keeps their order
            // from CreateBlogNotifications.
            _notifications.AddRange(CreateBlogNotifications());
            // Hints follow the article links. Building them is the step that needs
            // _customUiControls already assigned.
            _notifications.AddRange(CreateHintNotifications());
            // UDF entries come from a static source and go last. They do not depend on the
            // injected services.
            _notifications.AddRange(MarketingUdfNotifications.GetUdfNotifications());
        }

        /// <summary>
        /// Returns the stored list itself, not a copy. Any change a caller makes to it, such as
        /// removing or reordering entries, changes what this provider holds from then on.
        /// </summary>
        protected override List<NotificationImpl> Notifications
        {
            get { return _notifications; }
        }

        /// <summary>
        /// Builds every hint entry in one pass, using one of two HintNotification constructors. The
        /// text-only form gets just a translated message and has no image or click action. The
        /// three-argument form gets a message, the image name of a ribbon control, and an action
        /// run when the hint is used. Each GetControlImageName call runs now, once per entry. For
        /// example, the shortcut hints make one lookup each for the same control name instead of
        /// sharing a single result.
        /// </summary>
        private List<NotificationImpl> CreateHintNotifications()
        {
            // The entries fall into three groups. Shortcut tips all show the shortcuts button
            // image and open the shortcuts view. Text-only tips carry no action. Feature tips each
            // point to their own ribbon control and action. Plain method groups such as
            // ActionsExcel.ShowAllCells convert directly to the action, while entries whose action
            // needs arguments wrap the call in a lambda capturing the service fields. One message
            // is formatted with the current culture's date separator as argument {0}, read at
            // build time: under a culture using "/" the placeholder becomes "/", and a later
            // culture change does not update the text.
            return new List<NotificationImpl>
            {
                new HintNotification(Translations.HINT_NOTIFICATION_USE_THE_SPACE_BAR_TO_TICK_OR_UN_TICK_BOXES_IN_A_FILTER_S_LIST, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_F3_TO_VIEW_AND_INSERT_NAMED_RANGES_IN_A_FORMULA, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_H_N_TO_REMOVE_THE_FILL_COLOR_IN_THE_SELECTED_CELLS, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_N_TO_REMOVE_ALL_BORDERS_IN_THE_SELECTED_RANGE, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_SUCCESSIVELY_ALT_H_B_A_TO_ADD_BORDERS_TO_ALL_SELECTED_CELLS, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_S_TO_ADD_EXTERNAL_BORDERS_TO_THE_SELECTED_RANGE, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_T_TO_ADD_THICK_BORDERS_TO_THE_SELECTED_RANGE, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_CTRL_SHIFT_TO_FORMAT_A_NUMBER_AS_PERCENTAGE, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_OPEN_THE_FORMAT_DIALOG_BOX_WITH_CTRL_SHIFT_F, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_CTRL_R_TO_PASTE_OR_EXTEND_A_FORMULA_TO_THE_RIGHT, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_CTRL_D_TO_PASTE_OR_EXTEND_A_FORMULA_DOWN, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_WHEN_YOU_ARE_TYPING_THE_BEGINNING_OF_A_FORMULA_USE_TAB_TO_VALIDATE_THE_FORMULA_SUGGESTED_BY_EXCEL, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_YOU_CAN_ADD_BREAK_LINES_IN_YOUR_FORMULA_WITH_ALT_ENTER_USE_IT_TO_MAKE_YOUR_IF_FORMULAS_EASIER_TO_READ, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_QUICKLY_SUM_THE_CELLS_ABOVE_BY_TYPING_ALT_AND, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_EXTEND_THE_SIZE_OF_THE_FORMULA_BAR_WITH_CTRL_SHIFT_U, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_PRESS_CTRL_AND_THE_RIGHT_ARROW_KEY_TO_MOVE_TO_THE_VERY_RIGHT_OF_THE_RANGE, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_PRESS_SHIFT_AND_THE_RIGHT_ARROW_KEY_TO_SELECT_MULTIPLE_CELLS_TO_THE_RIGHT, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_PRESS_CTRL_SHIFT_AND_THE_RIGHT_ARROW_KEY_TO_SELECT_ALL_CELLS_TO_THE_RIGHT, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_SELECT_THE_ENTIRE_CURRENT_ROW_WITH_SHIFT_SPACE, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_SELECT_THE_ENTIRE_CURRENT_COLUMN_WITH_CTRL_SPACE, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_F8_TO_ACTIVATE_THE_SELECTION_MODE_NOW_MOVING_WITH_THE_ARROW_KEYS_WILL_ADD_CELLS_TO_YOUR_SELECTION_PRESS_AGAIN_F8_TO_TURN_IT_OFF, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_CTRL_N_TO_CREATE_A_NEW_WORKBOOK, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_ADD_A_NEW_SHEET_TO_YOUR_WORKBOOK_BY_PRESSING_SHIFT_ALT_F1, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_RENAME_THE_ACTIVE_SHEET_WITH_ALT_H_O_R, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_DELETE_THE_ACTIVE_SHEET_WITH_ALT_H_D_S, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_ALT_H_V_V_TO_PASTE_AS_VALUES, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_ALT_H_V_F_TO_PASTE_AS_FORMULAS, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_TYPE_CTRL_AND_TO_DELETE_THE_CURRENT_SELECTION, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_INSERT_NEW_CELLS_OR_ROWS_WITH_CTRL_AND, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_MERGE_AND_CENTER_CELLS_WITH_ALT_H_M_C, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_UNMERGE_CELLS_WITH_ALT_H_M_U, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_ADD_OR_REMOVE_A_FILTER_BY_PRESSING_SIMULTANEOUSLY_CTRL_SHIFT_L, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_WHEN_YOUR_SELECTION_IS_THE_HEADER_ROW_OF_A_FILTERED_RANGE_PRESS_ALT_AND_THE_DOWN_ARROW_KEY_INSTEAD_OF_USING_THE_MOUSE_TO_CLICK_ON_THE_FILTER, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_SHOW_THE_CONTENT_OF_A_DATA_VALIDATION_LIST_BY_PRESSING_ALT_AND_THE_DOWN_ARROW_KEY, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_N_T_TO_CREATE_A_TABLE, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_N_V_TO_CREATE_A_PIVOT_TABLE, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_PRESS_F12_TO_SAVE_YOUR_FILE_UNDER_A_DIFFERENT_NAME, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_REMEMBER_TO_REGULARLY_SAVE_YOUR_WORK_WITH_CTRL_S, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_PRESS_F4_TO_REPEAT_THE_LAST_ACTION_YOU_DID, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_DON_T_WANT_TO_USE_YOUR_MOUSE_USE_SHIFT_F10_INSTEAD_OF_THE_RIGHT_CLICK, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_NAVIGATE_THROUGH_THE_DIFFERENT_SHEETS_WITH_CTRL_AND_NEXTPAGE_PREVIOUSPAGE, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_PRESS_CTRL_SEMI_COLON_TO_INSERT_CURRENT_DATE_IN_A_CELL, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_PRESS_CTRL_SHIFT_SEMI_COLON_TO_INSERT_CURRENT_TIME_IN_A_CELL, _customUiControls.GetControlImageName("btnExcelShortcuts"), ActionsExcel.OpenShortCuts),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_OUR_COPY_PASTE_CHART_DIMENSIONS_FEATURE_TO_PERFECTLY_EQUALIZE_THE_SIZE_OF_TWO_CHARTS),
                new HintNotification(Translations.HINT_NOTIFICATION_NAME_YOUR_RANGES_OR_CELLS_TO_MAKE_YOUR_FORMULAS_EASIER_TO_UNDERSTAND_LOOK_FOR_DEFINE_NAME_IN_THE_DATA_TAB),
                new HintNotification(Translations.HINT_NOTIFICATION_NEED_A_RANGE_WITH_A_VARIABLE_SIZE_NAME_IT_WITH_DEFINE_NAME_AND_ENTER_THIS_FORMULA_OFFSET_A1_COUNTA_A_COLON_A_COUNTA_1_COLON1_ALL_YOUR_REFERENCES_WILL_AUTOMATICALLY_ADJUST_TO_INTEGRATE_NEW_ROWS_OR_COLUMNS_IN_YOUR_DATA),
                new HintNotification(Translations.HINT_NOTIFICATION_IF_YOU_CREATE_DASHBOARDS_USE_SLICERS_WITH_PIVOT_CHARTS_IT_WILL_ALLOW_THE_USER_TO_CLICK_ON_A_SPECIFIC_YEAR_PRODUCT_OR_KPI_AND_SEE_THE_CHARTS_AUTOMATICALLY_ADJUST),
                new HintNotification(Translations.HINT_NOTIFICATION_PIVOT_CHARTS_ARE_MUCH_BETTER_THAN_REGULAR_CHARTS_THEY_CAN_BE_REFRESHED_LIKE_PIVOT_TABLES_TO_AUTOMATICALLY_ADJUST_TO_NEW_DATA),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_TEXT_TO_COLUMN_IN_THE_DATA_TAB_TO_SPLIT_YOUR_DATA_IN_DIFFERENT_COLUMNS_EVERY_TIME_THERE_IS_A_COMA_SPACE_OR_ANY_OTHER_SEPARATOR),
                new HintNotification(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_THAT_POWER_USER_ALLOWS_YOU_TO_INSERT_SANKEY_CHARTS_IN_EXCEL_TRY_IT),
                new HintNotification(string.Format(Translations.HINT_NOTIFICATION_CLICK_FORMAT_CURRENCY_TO_INSTANTLY_FORMAT_NUMBERS_AS_KX_OR_MX, DateTimeFormatInfo.CurrentInfo.DateSeparator)),
                new HintNotification(Translations.HINT_NOTIFICATION_SELECT_ALL_CELLS_WITH_BLUE_FILL_OR_ALL_CELLS_IN_ITALIC_WITH_OUR_SELECT_CELLS_FEATURE),
                new HintNotification(Translations.HINT_NOTIFICATION_CLICK_SHOW_ALL_CELLS_TO_UNHIDE_EVERY_ROW_AND_COLUMN_IN_THE_ACTIVE_SHEET, _customUiControls.GetControlImageName("btnShowAllCells"), ActionsExcel.ShowAllCells),
                new HintNotification(Translations.HINT_NOTIFICATION_TO_REMOVE_ALL_EMPTY_CELLS_IN_A_RANGE_CLICK_DELETE_EMPTY_CELLS, _customUiControls.GetControlImageName("btnDeleteEmptyCells"), ActionsExcel.DeleteEmptyCells),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_THE_MERGED_CELLS_MANAGER_TO_FIND_MERGED_CELLS_AND_UNMERGE_THEM_WITH_OR_WITHOUT_DUPLICATING_CONTENT, _customUiControls.GetControlImageName("btnMergedCellsManager"), ActionsExcel.MergedCellsManager),
                new HintNotification(Translations.HINT_NOTIFICATION_SIMPLIFY_FORMULAS_IN_THE_ACTIVE_WORKSHEET_BY_REMOVING_REDUNDANCIES_CLICK_CLEAN_FORMULAS_AND_SHEET1A1_WILL_BE_REPLACED_BY_A1, _customUiControls.GetControlImageName("btnCleanFormulas"), ActionsExcel.CleanFormulas),
                new HintNotification(Translations.HINT_NOTIFICATION_TURN_ABSOLUTE_REFERENCES_FORMULAS_INTO_RELATIVE_REFERENCES_FORMULAS_USING_THE_ABSOLUTE_RELATIVE_BUTTON, _customUiControls.GetControlImageName("btnChangeAbsoluteRelative"), ActionsExcel.ChangeAbsoluteRelative),
                new HintNotification(Translations.HINT_NOTIFICATION_IF_YOUR_SPREADSHEET_TAKES_TOO_MUCH_TIME_TO_CALCULATE_USE_THE_CALCULATE_SELECTION_FEATURE_TO_CALCULATE_ONLY_THE_SELECTED_CELLS, _customUiControls.GetControlImageName("btnCalculateSelection"), ActionsExcel.CalculateSelection),
                new HintNotification(Translations.HINT_NOTIFICATION_MEKKO_CHARTS_ARE_GREAT_TO_REPRESENT_THE_RELATIVE_MARKET_SHARES_OF_DIFFERENT_COMPANIES, _customUiControls.GetControlImageName("btnCreateMekkoChart"), () => ActionsExcel.CreateMekkoChart(_serviceProvider)),
                new HintNotification(Translations.HINT_NOTIFICATION_INSTANTLY_TRANSFORM_A_DOUBLE_ENTRY_TABLE_INTO_A_DATABASE_WITH_THE_UNPIVOT_BUTTON),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_COPY_PASTE_VISIBLE_CELLS_ONLY_TO_SAVE_TIME_WHEN_PASTING_FILTERED_DATA_FROM_ONE_COLUMN_TO_ANOTHER),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_CENTER_ACROSS_INSTEAD_OF_MERGE_CELLS_COLON_THE_RESULT_WILL_LOOK_EQUIVALENT_BUT_WITHOUT_THE_INCONVENIENT_OF_MERGED_CELLS),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_SWAP_POSITIONS_TO_SWAP_THE_POSITION_OF_RANGES_SHAPES_OR_CHARTS_ON_YOUR_WORKSHEET),
                new HintNotification(Translations.HINT_NOTIFICATION_CREATE_DYNAMIC_PICTURES_OF_ANY_PART_OF_YOUR_SPREADSHEET_WITH_CREATE_LINKED_PICTURES),
                new HintNotification(Translations.HINT_NOTIFICATION_TIRED_OF_F1_OPENING_THE_HELP_MENU_YOU_CAN_DISABLE_THE_F1_SHORTCUT_FROM_YOUR_POWER_USER_SETTINGS, _customUiControls.GetControlImageName("BtnSettings"), () => OfficeActions.OpenUserSettings(_serviceProvider, _customUiUpdater)),
                new HintNotification(Translations.HINT_NOTIFICATION_CUSTOMIZE_KEYBOARD_SHORTCUTS_COLON_DID_YOU_KNOW_YOU_CAN_CREATE_CUSTOM_KEYBOARD_SHORTCUTS_WITH_POWER_USER_CLICK_THE_COMMAND_CENTER_AT_THE_TOP_LEFT_OF_THE_RIBBON, _customUiControls.GetControlImageName("btnCommandCenter"), () => ActionsExcel.OpenCommandCenter(_customUiControls, _customUiUpdater, _serviceProvider))
            };
        }

        /// <summary>
        /// Builds the article-link entries by passing each translated message and a click delegate
        /// to the inherited BlogNotificationFactory. Unlike the hint builder, it reads none of the
        /// injected services, so it has no dependency on field assignment order. It is protected
        /// rather than private, so subclasses can call it too. Each delegate calls Process.Start
        /// with a web address, and nothing is launched while the list is being built.
        /// </summary>
        protected List<NotificationImpl> CreateBlogNotifications()
        {
            // Each address is either fixed, or a fixed base with a path piece read from
            // Translations. That path piece is read inside the lambda, so it is taken when the
            // link is clicked, not when the list is built. The message text, by contrast, is read
            // now, so a later language change could pair old text with a new path. Two messages
            // are formatted with Environment.NewLine as argument {0}, which splits them over two
            // lines. Two different messages open the same page, and the list keeps both entries.
            // The trailing comma after the last entry is valid C#.
            return new List<NotificationImpl>
            {
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_READ_ABOUT_THE_EXCEL_FORMULA_ERROR_THAT_INITIATED_AUSTERITY_POLICIES_AFTER_THE_CRISIS, () => Process.Start("https://www.office-tips.example/#!The-Excel-formula-error-that-initiated-austerity-policies-after-the-crisis/biauv/57ac71d90cf2b496d76b6758")),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_GREAT_TIPS_ON_HOW_TO_BUILD_AN_IMPRESSIVE_EXCEL_DASHBOARD, () => Process.Start("https://www.office-tips.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_GREAT_TIPS_ON_HOW_TO_BUILD_AN_IMPRESSIVE_EXCEL_DASHBOARD)),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_MAKE_YOUR_VLOOKUP_FUNCTION_RUN_HUNDRED_TIMES_FASTER_WITH_THE_DOUBLE_VLOOKUP_TRICK, () => Process.Start("https://www.office-tips.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_MAKE_YOUR_VLOOKUP_FUNCTION_RUN_HUNDRED_TIMES_FASTER_WITH_THE_DOUBLE_VLOOKUP_TRICK)),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_DROP_DOWN_LISTS_IN_EXCEL, () => Process.Start("https://www.office-tips.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_DROP_DOWN_LISTS_IN_EXCEL)),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_CREATE_CONDITIONAL_OR_VARIABLE_SIZE_DROP_DOWN_LISTS_CLICK_HERE_TO_LEARN_HOW, () => Process.Start("https://www.office-tips.example/" + Translations.HINT_NOTIFICATION_URL_DID_YOU_KNOW_YOU_CAN_CREATE_CONDITIONAL_OR_VARIABLE_SIZE_DROP_DOWN_LISTS_CLICK_HERE_TO_LEARN_HOW)),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_WHY_YOU_SHOULD_ABSOLUTELY_NAME_YOUR_RANGES_IN_EXCEL, () => Process.Start("https://www.office-tips.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_WHY_YOU_SHOULD_ABSOLUTELY_NAME_YOUR_RANGES_IN_EXCEL)),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_YOU_CAN_SPLIT_YOUR_DATA_INTO_MULTIPLE_COLUMNS_WITH_TEXT_TO_COLUMN, () => Process.Start("https://www.office-tips.example/post/2017/08/20/Excel-Text-to-Columns-how-to-split-data-into-multiple-columns")),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_12_REASONS_WHY_YOU_SHOULD_DEFINITELY_USE_EXCEL_TABLES_EVERY_TIME_YOU_CAN, () => Process.Start("https://www.office-tips.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_12_REASONS_WHY_YOU_SHOULD_DEFINITELY_USE_EXCEL_TABLES_EVERY_TIME_YOU_CAN)),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_SIMPLE_OR_DYNAMIC_DROP_DOWN_LISTS_IN_EXCEL, () => Process.Start("https://www.office-tips.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_SIMPLE_OR_DYNAMIC_DROP_DOWN_LISTS_IN_EXCEL)),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_FIND_OUT_HOW_YOU_CAN_CREATE_DYNAMIC_CHARTS_LINKED_TO_DROP_DOWN_LISTS, () => Process.Start("https://www.office-tips.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_FIND_OUT_HOW_YOU_CAN_CREATE_DYNAMIC_CHARTS_LINKED_TO_DROP_DOWN_LISTS)),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_FREEZE_ROWS_OR_COLUMNS_WITH_EXCEL_PANES, () => Process.Start("https://www.office-tips.example/post/2018/08/24/How-to-freeze-rows-or-columns-with-panes-in-Excel")),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_YOU_CAN_FREEZE_ROWS_AND_COLUMNS_IN_EXCEL_WITH_FREEZE_PANES, () => Process.Start("https://www.office-tips.example/post/2018/08/24/How-to-freeze-rows-or-columns-with-panes-in-Excel")),
                BlogNotificationFactory(string.Format(Translations.HINT_NOTIFICATION_XLOOKUP_JUST_KILLED_VLOOKUP_COLON_EVERYTHING_TO_KNOW_ABOUT_THIS_MAJOR_NEW_EXCEL_FUNCTIONXCLICK_HERE_TO_READ, Environment.NewLine), () => Process.Start("https://www.office-tips.example/" + Translations.HINT_NOTIFICATION_URL_XLOOKUP_JUST_KILLED_VLOOKUP_COLON_EVERYTHING_TO_KNOW_ABOUT_THIS_MAJOR_NEW_EXCEL_FUNCTIONXCLICK_HERE_TO_READ)),
                BlogNotificationFactory(string.Format(Translations.HINT_NOTIFICATION_SOME_UNKNOWN_TIPS_THAT_SAVE_YOUR_TIME_IN_MICROSOFT_EXCELXCLICK_HERE_TO_READ, Environment.NewLine), () => Process.Start("https://www.office-tips.example/post/some-unknown-tips-that-save-your-time-in-microsoft-excel")),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_USE_THE_NEW_TEXTSPLIT_TEXTBEFORE_AND_TEXTAFTER_FUNCTIONS_IN_EXCEL, () => Process.Start("https://www.office-tips.example/post/how-to-use-the-new-textsplit-textbefore-and-textafter-excel-functions")),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_PASTE_CHARTS_FROM_EXCEL_TO_POWERPOINT_WITH_THE_CORRECT_SIZE_AND_POSITION_FOR_YOUR_SLIDE, () => Process.Start("https://www.office-tips.example/post/2017/08/21/how-to-paste-charts-from-excel-to-powerpoint-with-the-correct-size-and-position-for-your")),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_USE_THE_RECENTLY_RELEASED_PIVOTBY_AND_GROUPBY_FUNCTIONS, () => Process.Start("https://www.office-tips.example/post/pivotby-groupby-functions-excel")),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_EXTRACT_DATA_FROM_A_PDF_OR_A_PICTURE_INTO_AN_EXCEL_TABLE, () => Process.Start("https://www.office-tips.example/post/how-to-extract-data-from-a-pdf-or-picture-into-excel")),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CUSTOMIZE_THE_DEFAULT_EXCEL_STYLES_COLORS_AND_FONTS_TO_MATCH_YOUR_BRAND_AND_SAVE_HOURS, () => Process.Start("https://www.office-tips.example/post/how-to-customize-the-default-excel-styles-to-your-brand")),
            };
        }
    }
}
