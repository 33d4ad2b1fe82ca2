/*
 * Supplies the Excel application model with its custom UI builders, helper objects, version text
 * and the hint, blog and free-version notification lists it can show. Initialize stores the
 * templates manager, the controls and the UI creator in fields that the ribbon, backstage and
 * context-menu properties and the hint list read later, so those reads have to come after it. The
 * hint and free-version lists are built on first read and then kept in fields, while the
 * function-hint and blog lists are rebuilt on every read. The hint list starts with the common
 * hints from the base type and ends with the function hints, while the free-version list ends with
 * the common hints. A debug flag, a random draw and the user's hint setting together decide
 * whether a hint is shown.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Backstage;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Office;
using PuCommon.Model.Localization;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.Model.CustomUI;
using ZalbeVik.Model.CustomUI.Backstage;
using ZalbeVik.Model.CustomUI.ContextMenus;
using ZalbeVik.Model.CustomUI.Ribbon;
using ZalbeVik.Model.FeatureUsages;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Services;
using PuCommon.Model;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Properties;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Windows;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{
    /// <summary>
    /// Excel-specific application model. Call Initialize before reading any member that depends on
    /// the templates manager, the service provider or the events object.
    /// </summary>
    internal partial class ApplicationExcel
    {
        /// <summary>
        /// Assigned by Initialize only after the contract check on it passes.
        /// </summary>
        IFileTemplatesManager _fileTemplatesManager;
        /// <summary>
        /// Source of the ribbon, backstage and context-menu builders and of every control image the
        /// hint list fetches. Initialize stores it without a null check, so a null value surfaces
        /// as a NullReferenceException only when one of those members first reads it.
        /// </summary>
        PuCustomUiControls _customUiControls;
        /// <summary>
        /// Handed out unchanged by the CustomUiCreator property; it holds null until assigned, and
        /// Initialize stores it without checking.
        /// </summary>
        CustomUiCreator _customUiCreator;
        /// <summary>
        /// Created on the first FontHelper read and reused afterwards; it does not depend on
        /// Initialize.
        /// </summary>
        OfficeFontHelper _officeFontHelper;
        /// <summary>
        /// Cache behind HintNotifications. The getter tests this field for null and uses no
        /// separate flag, so the list is built only while the field is null.
        /// </summary>
        List<NotificationImpl> _hintNotifications;
        /// <summary>
        /// Cache behind FreeVersionNotifications, following the same null test as the hint cache.
        /// </summary>
        List<NotificationImpl> _freeVersionNotifications;

        /// <summary>
        /// Hands the application the templates manager and the custom UI the add-in built (the
        /// service provider and the Excel events object come with the constructor). Members below
        /// that read them must not be read before this call.
        /// </summary>
        public void Initialize(IFileTemplatesManager fileTemplatesManager, PuCustomUiControls customUiControls, CustomUiCreator customUiCreator)
        {
            // Rejects a null manager before any field is assigned, so a failed call leaves the
            // object exactly as it was.
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesManager, "fileTemplatesManager"));
            // Calling Initialize again replaces all three fields, but a hint list already cached
            // keeps the control images it fetched from the earlier controls.
            _fileTemplatesManager = fileTemplatesManager;
            // Unlike the manager, the controls and the creator are not checked, so a null here is
            // found only when a reader such as RibbonConstants or the hint list dereferences it.
            _customUiControls = customUiControls;
            _customUiCreator = customUiCreator;
        }

        /// <summary>
        /// Depends only on Application_Excel being set. It does not tell whether Initialize has
        /// been called.
        /// </summary>
        public override bool IsInitialized => Application_Excel != null;
        // The ribbon, backstage and context-menu controls, the creator and the helpers are the ones
        // the add-in built and handed to the custom UI and the globals.
        public override CustomUiControlsBuilder RibbonConstants => _customUiControls.RibbonConstants;
        /// <summary>
        /// Like RibbonConstants, this reads through the field on every call. It reflects the
        /// controls from the latest Initialize call and throws NullReferenceException while the
        /// field is still null.
        /// </summary>
        public override CustomUiControlsBuilder BackstageConstants => _customUiControls.BackstageConstants;
        public override CustomUiControlsBuilder ContextMenusConstants => _customUiControls.ContextMenuConstants;
        /// <summary>
        /// Returns the stored creator as given, null until Initialize sets it.
        /// </summary>
        public override CustomUiCreator CustomUiCreator => _customUiCreator;
        /// <summary>
        /// Read from the shared globals singleton on every call, so it works without Initialize and
        /// follows whatever helper the globals hold at that moment.
        /// </summary>
        public override ColorHelper ColorHelper => OfficeGlobals.Instance.ColorHelper;
        /// <summary>
        /// The ?? operator with an assignment creates the helper on the first read and returns the
        /// stored one afterwards, so every caller shares one OfficeFontHelper.
        /// </summary>
        public override FontHelper FontHelper => _officeFontHelper ?? (_officeFontHelper = new OfficeFontHelper());
        /// <summary>
        /// The globals value is cast to the concrete ActionManager. A null passes through the cast
        /// as null, and an object of another type makes the cast throw InvalidCastException.
        /// </summary>
        public override ActionManager ActionManager => (ActionManager)OfficeGlobals.Instance.ActionManager;
        /// <summary>
        /// Read from the globals on every call with no cast, so it tracks the language manager the
        /// globals hold at that moment.
        /// </summary>
        public override LanguageManager LanguageManager => OfficeGlobals.Instance.LanguageManager;
        /// <summary>
        /// Resolves the Excel settings service from the provider on every read and casts it to the
        /// concrete UserSettingsManager. A null service passes through as null, and a service of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        public override UserSettingsManager UserSettingsManager => (UserSettingsManager)ServiceProvider.GetService<IUserSettingsManagerExcel>();
        /// <summary>
        /// Exposes the Excel events field under the general IOfficeEvents interface, so callers
        /// reach only that interface's members.
        /// </summary>
        public override IOfficeEvents OfficeEvents => _eventsExcel;

        /// <summary>
        /// Joins the version and build numbers with a dot. For example, Version "16.0" and Build
        /// 17328 give "16.0.17328".
        /// </summary>
        public override string Version => Application_Excel.Version + "." + Application_Excel.Build;

        /// <summary>
        /// Built once and cached. The order is: the common hints first, then the Excel shortcut and
        /// feature hints, then the function hints. Later changes to any source are not picked up
        /// after the first read.
        /// </summary>
        protected override List<NotificationImpl> HintNotifications
        {
            // The whole list is built in one pass on the first read, and every translated text is
            // read at that moment. The language active then fixes the texts of all the hints in
            // the list.
            get
            {
                // The control images are fetched here, while the list is first built, so the
                // ribbon controls must already be resolvable by this point.
                if (_hintNotifications == null)
                {
                    // The list returned by GetCommonNotifications becomes the cache itself, and
                    // every hint below is appended to that same list object.
                    _hintNotifications = GetCommonNotifications();
                    // Every shortcut hint shares the shortcuts button image and opens the same
                    // shortcut list when clicked.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_THE_SPACE_BAR_TO_TICK_OR_UN_TICK_BOXES_IN_A_FILTER_S_LIST, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    // GetCustomUiControl is called again with the same id for each hint in this
                    // block, so renaming the shortcuts button means changing the id on every one
                    // of these lines.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_F3_TO_VIEW_AND_INSERT_NAMED_RANGES_IN_A_FORMULA, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_H_N_TO_REMOVE_THE_FILL_COLOR_IN_THE_SELECTED_CELLS, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_N_TO_REMOVE_ALL_BORDERS_IN_THE_SELECTED_RANGE, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_SUCCESSIVELY_ALT_H_B_A_TO_ADD_BORDERS_TO_ALL_SELECTED_CELLS, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_S_TO_ADD_EXTERNAL_BORDERS_TO_THE_SELECTED_RANGE, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_H_B_T_TO_ADD_THICK_BORDERS_TO_THE_SELECTED_RANGE, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_CTRL_SHIFT_TO_FORMAT_A_NUMBER_AS_PERCENTAGE, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_OPEN_THE_FORMAT_DIALOG_BOX_WITH_CTRL_SHIFT_F, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_CTRL_R_TO_PASTE_OR_EXTEND_A_FORMULA_TO_THE_RIGHT, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_CTRL_D_TO_PASTE_OR_EXTEND_A_FORMULA_DOWN, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_WHEN_YOU_ARE_TYPING_THE_BEGINNING_OF_A_FORMULA_USE_TAB_TO_VALIDATE_THE_FORMULA_SUGGESTED_BY_EXCEL, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_YOU_CAN_ADD_BREAK_LINES_IN_YOUR_FORMULA_WITH_ALT_ENTER_USE_IT_TO_MAKE_YOUR_IF_FORMULAS_EASIER_TO_READ, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_QUICKLY_SUM_THE_CELLS_ABOVE_BY_TYPING_ALT_AND, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_EXTEND_THE_SIZE_OF_THE_FORMULA_BAR_WITH_CTRL_SHIFT_U, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_CTRL_AND_THE_RIGHT_ARROW_KEY_TO_MOVE_TO_THE_VERY_RIGHT_OF_THE_RANGE, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_SHIFT_AND_THE_RIGHT_ARROW_KEY_TO_SELECT_MULTIPLE_CELLS_TO_THE_RIGHT, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_CTRL_SHIFT_AND_THE_RIGHT_ARROW_KEY_TO_SELECT_ALL_CELLS_TO_THE_RIGHT, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_SELECT_THE_ENTIRE_CURRENT_ROW_WITH_SHIFT_SPACE, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_SELECT_THE_ENTIRE_CURRENT_COLUMN_WITH_CTRL_SPACE, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_F8_TO_ACTIVATE_THE_SELECTION_MODE_NOW_MOVING_WITH_THE_ARROW_KEYS_WILL_ADD_CELLS_TO_YOUR_SELECTION_PRESS_AGAIN_F8_TO_TURN_IT_OFF, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_CTRL_N_TO_CREATE_A_NEW_WORKBOOK, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_ADD_A_NEW_SHEET_TO_YOUR_WORKBOOK_BY_PRESSING_SHIFT_ALT_F1, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_RENAME_THE_ACTIVE_SHEET_WITH_ALT_H_O_R, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DELETE_THE_ACTIVE_SHEET_WITH_ALT_H_D_S, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_ALT_H_V_V_TO_PASTE_AS_VALUES, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_ALT_H_V_F_TO_PASTE_AS_FORMULAS, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_TYPE_CTRL_AND_TO_DELETE_THE_CURRENT_SELECTION, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_INSERT_NEW_CELLS_OR_ROWS_WITH_CTRL_AND, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_MERGE_AND_CENTER_CELLS_WITH_ALT_H_M_C, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_UNMERGE_CELLS_WITH_ALT_H_M_U, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_ADD_OR_REMOVE_A_FILTER_BY_PRESSING_SIMULTANEOUSLY_CTRL_SHIFT_L, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_WHEN_YOUR_SELECTION_IS_THE_HEADER_ROW_OF_A_FILTERED_RANGE_PRESS_ALT_AND_THE_DOWN_ARROW_KEY_INSTEAD_OF_USING_THE_MOUSE_TO_CLICK_ON_THE_FILTER, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_SHOW_THE_CONTENT_OF_A_DATA_VALIDATION_LIST_BY_PRESSING_ALT_AND_THE_DOWN_ARROW_KEY, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_N_T_TO_CREATE_A_TABLE, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_TYPE_SUCCESSIVELY_ALT_N_V_TO_CREATE_A_PIVOT_TABLE, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_F12_TO_SAVE_YOUR_FILE_UNDER_A_DIFFERENT_NAME, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_REMEMBER_TO_REGULARLY_SAVE_YOUR_WORK_WITH_CTRL_S, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_F4_TO_REPEAT_THE_LAST_ACTION_YOU_DID, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DON_T_WANT_TO_USE_YOUR_MOUSE_USE_SHIFT_F10_INSTEAD_OF_THE_RIGHT_CLICK, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_NAVIGATE_THROUGH_THE_DIFFERENT_SHEETS_WITH_CTRL_AND_NEXTPAGE_PREVIOUSPAGE, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_CTRL_SEMI_COLON_TO_INSERT_CURRENT_DATE_IN_A_CELL, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PRESS_CTRL_SHIFT_SEMI_COLON_TO_INSERT_CURRENT_TIME_IN_A_CELL, _customUiControls.GetCustomUiControl<ISupportImage>("btnExcelShortcuts")));
                    // Hints created without an image or action are shown as text only.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_OUR_COPY_PASTE_CHART_DIMENSIONS_FEATURE_TO_PERFECTLY_EQUALIZE_THE_SIZE_OF_TWO_CHARTS));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_NAME_YOUR_RANGES_OR_CELLS_TO_MAKE_YOUR_FORMULAS_EASIER_TO_UNDERSTAND_LOOK_FOR_DEFINE_NAME_IN_THE_DATA_TAB));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_NEED_A_RANGE_WITH_A_VARIABLE_SIZE_NAME_IT_WITH_DEFINE_NAME_AND_ENTER_THIS_FORMULA_OFFSET_A1_COUNTA_A_COLON_A_COUNTA_1_COLON1_ALL_YOUR_REFERENCES_WILL_AUTOMATICALLY_ADJUST_TO_INTEGRATE_NEW_ROWS_OR_COLUMNS_IN_YOUR_DATA));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_IF_YOU_CREATE_DASHBOARDS_USE_SLICERS_WITH_PIVOT_CHARTS_IT_WILL_ALLOW_THE_USER_TO_CLICK_ON_A_SPECIFIC_YEAR_PRODUCT_OR_KPI_AND_SEE_THE_CHARTS_AUTOMATICALLY_ADJUST));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_PIVOT_CHARTS_ARE_MUCH_BETTER_THAN_REGULAR_CHARTS_THEY_CAN_BE_REFRESHED_LIKE_PIVOT_TABLES_TO_AUTOMATICALLY_ADJUST_TO_NEW_DATA));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_TEXT_TO_COLUMN_IN_THE_DATA_TAB_TO_SPLIT_YOUR_DATA_IN_DIFFERENT_COLUMNS_EVERY_TIME_THERE_IS_A_COMA_SPACE_OR_ANY_OTHER_SEPARATOR));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_THAT_ZALTAVAN_ALLOWS_YOU_TO_INSERT_SANKEY_CHARTS_IN_EXCEL_TRY_IT));
                    // The translated text is a format string. The current culture's date separator
                    // is passed in as its first argument.
                    _hintNotifications.Add(new HintNotification(string.Format(Translations.HINT_NOTIFICATION_CLICK_FORMAT_CURRENCY_TO_INSTANTLY_FORMAT_NUMBERS_AS_KX_OR_MX, DateTimeFormatInfo.CurrentInfo.DateSeparator)));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_SELECT_ALL_CELLS_WITH_BLUE_FILL_OR_ALL_CELLS_IN_ITALIC_WITH_OUR_SELECT_CELLS_FEATURE));
                    // From here on, each feature hint uses the image of its own ribbon button and
                    // runs that button's action when clicked.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_CLICK_SHOW_ALL_CELLS_TO_UNHIDE_EVERY_ROW_AND_COLUMN_IN_THE_ACTIVE_SHEET, _customUiControls.GetCustomUiControl<ISupportImage>("btnShowAllCells")));
                    // The id passed is the key the control is looked up by in the controls object,
                    // so each id has to match the id its ribbon button was registered under.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_TO_REMOVE_ALL_EMPTY_CELLS_IN_A_RANGE_CLICK_DELETE_EMPTY_CELLS, _customUiControls.GetCustomUiControl<ISupportImage>("btnDeleteEmptyCells")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_THE_MERGED_CELLS_MANAGER_TO_FIND_MERGED_CELLS_AND_UNMERGE_THEM_WITH_OR_WITHOUT_DUPLICATING_CONTENT, _customUiControls.GetCustomUiControl<ISupportImage>("btnMergedCellsManager")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_SIMPLIFY_FORMULAS_IN_THE_ACTIVE_WORKSHEET_BY_REMOVING_REDUNDANCIES_CLICK_CLEAN_FORMULAS_AND_SHEET1A1_WILL_BE_REPLACED_BY_A1, _customUiControls.GetCustomUiControl<ISupportImage>("btnCleanFormulas")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_TURN_ABSOLUTE_REFERENCES_FORMULAS_INTO_RELATIVE_REFERENCES_FORMULAS_USING_THE_ABSOLUTE_RELATIVE_BUTTON, _customUiControls.GetCustomUiControl<ISupportImage>("btnChangeAbsoluteRelative")));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_IF_YOUR_SPREADSHEET_TAKES_TOO_MUCH_TIME_TO_CALCULATE_USE_THE_CALCULATE_SELECTION_FEATURE_TO_CALCULATE_ONLY_THE_SELECTED_CELLS, _customUiControls.GetCustomUiControl<ISupportImage>("btnCalculateSelection")));
                    // The click goes through the action manager, which hands the chart action its
                    // service provider.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_MEKKO_CHARTS_ARE_GREAT_TO_REPRESENT_THE_RELATIVE_MARKET_SHARES_OF_DIFFERENT_COMPANIES, _customUiControls.GetCustomUiControl<ISupportImage>("btnCreateMekkoChart")));
                    // From here to the settings hint, these feature hints are created with text
                    // only, the same way as the tips above, and carry no control.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_INSTANTLY_TRANSFORM_A_DOUBLE_ENTRY_TABLE_INTO_A_DATABASE_WITH_THE_UNPIVOT_BUTTON));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_COPY_PASTE_VISIBLE_CELLS_ONLY_TO_SAVE_TIME_WHEN_PASTING_FILTERED_DATA_FROM_ONE_COLUMN_TO_ANOTHER));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_CENTER_ACROSS_INSTEAD_OF_MERGE_CELLS_COLON_THE_RESULT_WILL_LOOK_EQUIVALENT_BUT_WITHOUT_THE_INCONVENIENT_OF_MERGED_CELLS));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_SWAP_POSITIONS_TO_SWAP_THE_POSITION_OF_RANGES_SHAPES_OR_CHARTS_ON_YOUR_WORKSHEET));
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_CREATE_DYNAMIC_PICTURES_OF_ANY_PART_OF_YOUR_SPREADSHEET_WITH_CREATE_LINKED_PICTURES));
                    // This hint opens the user settings rather than a feature.
                    _hintNotifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_TIRED_OF_F1_OPENING_THE_HELP_MENU_YOU_CAN_DISABLE_THE_F1_SHORTCUT_FROM_YOUR_ZALTAVAN_SETTINGS, _customUiControls.GetCustomUiControl<ISupportImage>("BtnSettings")));
                    // UdfNotifications builds a fresh list on each read, so this list and the
                    // free-version list hold separate instances.
                    _hintNotifications.AddRange(UdfNotifications);
                }

                // The cached field is returned without copying, so a caller that adds or removes
                // items changes the list every later read sees.
                return _hintNotifications;
            }
        }

        /// <summary>
        /// Hints about the worksheet functions. A new list is built on every read, and each caller
        /// keeps its own copy.
        /// </summary>
        List<NotificationImpl> UdfNotifications => new List<NotificationImpl>()
        {
            new HintNotification(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_THAT_ZALTAVAN_BRINGS_POWERFUL_NEW_FUNCTIONS_INTO_EXCEL_SAVE_TIME_WITH_SUMCOLOR_COUNTCOLOR_COUNTUNIQUE_COUNTVISIBLE_ISMERGED_HASFORMULAS_AND_A_LOT_MORE),
                new HintNotification(Translations.HINT_NOTIFICATION_THE_COUNTCOLOR_FUNCTION_LETS_YOU_COUNT_THE_NUMBER_OF_CELLS_WITH_A_SPECIFIC_COLOR_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_ZALTAVAN_FUNCTIONS),
                new HintNotification(Translations.HINT_NOTIFICATION_THE_SUMCOLOR_FUNCTION_LETS_YOU_SUM_CELLS_WITH_A_SPECIFIC_COLOR_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_ZALTAVAN_FUNCTIONS),
                new HintNotification(Translations.HINT_NOTIFICATION_THE_LASTROWNUMBER_FUNCTION_WILL_GIVE_YOU_THE_NUMBER_OF_THAT_LAST_ROW_WITH_DATA_IN_YOUR_SHEET_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_ZALTAVAN_FUNCTIONS),
                new HintNotification(Translations.HINT_NOTIFICATION_THE_LASTCOLUMNNUMBER_FUNCTION_WILL_GIVE_YOU_THE_NUMBER_OF_THAT_LAST_ROW_WITH_DATA_IN_YOUR_SHEET_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_ZALTAVAN_FUNCTIONS),
                new HintNotification(Translations.HINT_NOTIFICATION_THE_ISMERGED_FUNCTION_LETS_YOU_CHECK_IF_A_CELL_IS_MERGED_OR_NOT_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_ZALTAVAN_FUNCTIONS),
                new HintNotification(Translations.HINT_NOTIFICATION_THE_ISFORMULA_FUNCTION_LETS_YOU_CHECK_IF_A_CELL_CONTAINS_FORMULAS_OR_VALUES_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_ZALTAVAN_FUNCTIONS),
                new HintNotification(Translations.HINT_NOTIFICATION_THE_SUMFROMALLSHEETS_FUNCTION_LETS_YOU_SUM_A_RANGE_FOR_ALL_SHEETS_IN_YOUR_WORKBOOK_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_ZALTAVAN_FUNCTIONS),
                new HintNotification(Translations.HINT_NOTIFICATION_USE_THE_VLOOKUP_MAX_AND_VLOOKUP_MIN_FUNCTIONS_TO_GET_THE_MAXIMUM_MINIMUM_OF_ALL_LOOKUP_RESULTS),
                new HintNotification(Translations.HINT_NOTIFICATION_THE_COUNTUNIQUE_FUNCTION_LETS_YOU_COUNT_THE_NUMBER_OF_UNIQUE_VALUES_IN_A_RANGE_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_ZALTAVAN_FUNCTIONS),
                new HintNotification(Translations.HINT_NOTIFICATION_THE_USEDRANGE_FUNCTION_WILL_GIVE_YOU_THE_ADDRESS_OF_THE_ENTIRE_RANGE_BEING_USED_IN_YOUR_SHEET_CLICK_THE_FUNCTIONS_SYMBOL_NEXT_TO_THE_FORMULA_BAR_TO_SEE_ALL_THE_ZALTAVAN_FUNCTIONS),
                new HintNotification(Translations.HINT_NOTIFICATION_YOU_CAN_CALCULATE_COMPOUND_ANNUAL_GROWTH_RATE_WITH_ZALTAVAN_S_CAGR_FUNCTION)
        };

        /// <summary>
        /// Not cached: each read builds new notifications and new click actions. Most targets are
        /// built from the blog base address plus a translated path, so the link follows the user's
        /// language. A few use a fixed path instead.
        /// </summary>
        protected override List<NotificationImpl> BlogNotifications => new List<NotificationImpl>()
        {
            BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_READ_ABOUT_THE_EXCEL_FORMULA_ERROR_THAT_INITIATED_AUSTERITY_POLICIES_AFTER_THE_CRISIS, new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/#!The-Excel-formula-error-that-initiated-austerity-policies-after-the-crisis/biauv/57ac71d90cf2b496d76b6758"))),
            BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_GREAT_TIPS_ON_HOW_TO_BUILD_AN_IMPRESSIVE_EXCEL_DASHBOARD, new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_GREAT_TIPS_ON_HOW_TO_BUILD_AN_IMPRESSIVE_EXCEL_DASHBOARD))),
            BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_MAKE_YOUR_VLOOKUP_FUNCTION_RUN_HUNDRED_TIMES_FASTER_WITH_THE_DOUBLE_VLOOKUP_TRICK, new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_MAKE_YOUR_VLOOKUP_FUNCTION_RUN_HUNDRED_TIMES_FASTER_WITH_THE_DOUBLE_VLOOKUP_TRICK))),
            BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_DROP_DOWN_LISTS_IN_EXCEL, new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_DROP_DOWN_LISTS_IN_EXCEL))),
            BlogNotificationFactory(Translations.HINT_NOTIFICATION_DID_YOU_KNOW_YOU_CAN_CREATE_CONDITIONAL_OR_VARIABLE_SIZE_DROP_DOWN_LISTS_CLICK_HERE_TO_LEARN_HOW, new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/" + Translations.HINT_NOTIFICATION_URL_DID_YOU_KNOW_YOU_CAN_CREATE_CONDITIONAL_OR_VARIABLE_SIZE_DROP_DOWN_LISTS_CLICK_HERE_TO_LEARN_HOW))),
            BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_WHY_YOU_SHOULD_ABSOLUTELY_NAME_YOUR_RANGES_IN_EXCEL, new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_WHY_YOU_SHOULD_ABSOLUTELY_NAME_YOUR_RANGES_IN_EXCEL))),
            BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_YOU_CAN_SPLIT_YOUR_DATA_INTO_MULTIPLE_COLUMNS_WITH_TEXT_TO_COLUMN, new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/post/2017/08/20/Excel-Text-to-Columns-how-to-split-data-into-multiple-columns"))),
            BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_12_REASONS_WHY_YOU_SHOULD_DEFINITELY_USE_EXCEL_TABLES_EVERY_TIME_YOU_CAN, new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_12_REASONS_WHY_YOU_SHOULD_DEFINITELY_USE_EXCEL_TABLES_EVERY_TIME_YOU_CAN))),
            BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_SIMPLE_OR_DYNAMIC_DROP_DOWN_LISTS_IN_EXCEL, new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_HOW_TO_CREATE_SIMPLE_OR_DYNAMIC_DROP_DOWN_LISTS_IN_EXCEL))),
            BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_FIND_OUT_HOW_YOU_CAN_CREATE_DYNAMIC_CHARTS_LINKED_TO_DROP_DOWN_LISTS, new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/" + Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_FIND_OUT_HOW_YOU_CAN_CREATE_DYNAMIC_CHARTS_LINKED_TO_DROP_DOWN_LISTS))),
            BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_FREEZE_ROWS_OR_COLUMNS_WITH_EXCEL_PANES, new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/post/2018/08/24/How-to-freeze-rows-or-columns-with-panes-in-Excel"))),
            BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_YOU_CAN_FREEZE_ROWS_AND_COLUMNS_IN_EXCEL_WITH_FREEZE_PANES, new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/post/2018/08/24/How-to-freeze-rows-or-columns-with-panes-in-Excel"))),
            BlogNotificationFactory(string.Format(Translations.HINT_NOTIFICATION_XLOOKUP_JUST_KILLED_VLOOKUP_COLON_EVERYTHING_TO_KNOW_ABOUT_THIS_MAJOR_NEW_EXCEL_FUNCTIONXCLICK_HERE_TO_READ, Environment.NewLine), new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/" + Translations.HINT_NOTIFICATION_URL_XLOOKUP_JUST_KILLED_VLOOKUP_COLON_EVERYTHING_TO_KNOW_ABOUT_THIS_MAJOR_NEW_EXCEL_FUNCTIONXCLICK_HERE_TO_READ))),
            BlogNotificationFactory(string.Format(Translations.HINT_NOTIFICATION_SOME_UNKNOWN_TIPS_THAT_SAVE_YOUR_TIME_IN_MICROSOFT_EXCELXCLICK_HERE_TO_READ, Environment.NewLine), new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/post/some-unknown-tips-that-save-your-time-in-microsoft-excel"))),
            BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_HOW_TO_USE_THE_NEW_TEXTSPLIT_TEXTBEFORE_AND_TEXTAFTER_FUNCTIONS_IN_EXCEL, new PuCommon.Model.Notifications.Actions.NotificationAction(() => Process.Start("https://www.tips-blog.example/post/how-to-use-the-new-textsplit-textbefore-and-textafter-excel-functions"))),
        };

        /// <summary>
        /// Built once and cached. The order is: the premium prompts, then the function hints, then
        /// the common hints. Every premium prompt opens the web site when clicked.
        /// </summary>
        protected override List<NotificationImpl> FreeVersionNotifications
        {
            // Follows the same lazy pattern as HintNotifications: the list is built while the
            // field is null and returned unchanged afterwards.
            get
            {
                // The check looks only at the field, so the premium prompts keep the texts
                // translated at first read even if the language changes later.
                if (_freeVersionNotifications == null)
                {
                    // Each premium prompt gets its own NotificationAction wrapping a lambda that
                    // calls OfficeActions.GoToWebSite when clicked, so nothing is opened while the
                    // list is built.
                    _freeVersionNotifications = new List<NotificationImpl>()
                    {
                        new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_CREATE_MEKKO_CHARTS_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, new PuCommon.Model.Notifications.Actions.NotificationAction(() => OfficeActions.GoToWebSite())),
                        new FreeVersionNotification(Translations.HINT_NOTIFICATION_EASILY_FORMAT_NUMBERS_CURRENCIES_AND_DATES_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, new PuCommon.Model.Notifications.Actions.NotificationAction(() => OfficeActions.GoToWebSite())),
                        new FreeVersionNotification(Translations.HINT_NOTIFICATION_INSTANTLY_CREATE_VERTICAL_OR_HORIZONTAL_BORDERS_FOR_YOUR_TABLE_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, new PuCommon.Model.Notifications.Actions.NotificationAction(() => OfficeActions.GoToWebSite())),
                        new FreeVersionNotification(Translations.HINT_NOTIFICATION_THE_PREMIUM_VERSION_ALLOWS_YOU_TO_REMOVE_ALL_BLANK_CELLS_FROM_YOUR_SELECTION_CLICK_HERE_TO_LEARN_MORE, new PuCommon.Model.Notifications.Actions.NotificationAction(() => OfficeActions.GoToWebSite())),
                        new FreeVersionNotification(Translations.HINT_NOTIFICATION_FIND_ALL_MERGED_CELLS_IN_YOUR_WORKSHEET_WITH_THE_MERGED_CELLS_MANAGER_YOU_CAN_THEN_AUTOMATICALLY_UNMERGE_THEM_CLICK_HERE_TO_LEARN_MORE, new PuCommon.Model.Notifications.Actions.NotificationAction(() => OfficeActions.GoToWebSite())),
                        new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_CLEAN_YOUR_FORMULAS_FROM_REDUNDANCIES_TO_MAKE_THEM_EASIER_TO_UNDERSTAND_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, new PuCommon.Model.Notifications.Actions.NotificationAction(() => OfficeActions.GoToWebSite())),
                        new FreeVersionNotification(Translations.HINT_NOTIFICATION_THE_PREMIUM_VERSION_LETS_YOU_COPY_AND_PASTE_ONLY_VISIBLE_CELLS_FROM_YOUR_SELECTION_A_GREAT_TIME_SAVER_CLICK_HERE_TO_LEARN_MORE, new PuCommon.Model.Notifications.Actions.NotificationAction(() => OfficeActions.GoToWebSite())),
                        new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_UNPIVOT_TABLES_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, new PuCommon.Model.Notifications.Actions.NotificationAction(() => OfficeActions.GoToWebSite())),
                        new FreeVersionNotification(Translations.HINT_NOTIFICATION_IF_YOU_HAVE_A_LOT_OF_FORMULAS_YOU_CAN_SAVE_TIME_BY_CALCULATING_ONLY_THE_FORMULAS_IN_YOUR_SELECTION_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, new PuCommon.Model.Notifications.Actions.NotificationAction(() => OfficeActions.GoToWebSite())),
                        new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_SWAP_THE_CONTENT_OF_2_CELLS_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, new PuCommon.Model.Notifications.Actions.NotificationAction(() => OfficeActions.GoToWebSite())),
                    };
                    // Shares its content with HintNotifications through UdfNotifications, but the
                    // objects themselves are separate.
                    _freeVersionNotifications.AddRange(UdfNotifications);
                    // The common hints go last here, while in HintNotifications they come first.
                    _freeVersionNotifications.AddRange(base.GetCommonNotifications());
                }

                // The cached list itself is returned, so changes a caller makes to it are seen by
                // every later reader.
                return _freeVersionNotifications;
            }
        }

        /// <summary>
        /// The debug flag bypasses both the random draw and the user setting, because &amp;&amp;
        /// binds tighter than ||. The random draw is made first, so the user setting is read only
        /// when the draw succeeds.
        /// </summary>
        protected override bool CanShowHintNotification => ConstantsForDebug.Instance.FOR_DEBUG_ALWAYS_GET_SERVER_NOTIF || Helper.IsRandomOneOf(3) && ServiceProvider.GetService<IUserSettingsManagerExcel>().CanShowHints;
    }
}
