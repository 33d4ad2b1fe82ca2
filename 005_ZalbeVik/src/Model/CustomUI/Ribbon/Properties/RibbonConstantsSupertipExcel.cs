/*
 * Supplies the supertip texts for Excel ribbon groups, buttons and menus as static fields,
 * resolved by other code from the field it names. Two forms are used. Readonly ILocalizedString
 * fields store a Translations property name, taken with nameof, in a TranslationsLocalizedString.
 * Func<string> fields read the Translations property, and for currency and date entries the
 * current culture's symbol or separator, each time they are invoked. Every field whose name starts
 * with "group" returns an empty string. Because the Func fields are not readonly, any code in the
 * assembly can swap a delegate, and later callers then get the replacement text.
 */
using System;
using PuTranslations.Properties;
using PuCommon.Model;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Localization;

namespace ZalbeVik.Model.CustomUI.Ribbon.Properties
{
    /// <summary>
    /// A plain static holder: it has no methods or instance state, and all members are initialized
    /// in textual order when the type is first touched, which only builds delegates and
    /// localized-string objects and reads no translation text yet.
    /// </summary>
    internal class RibbonConstantsSupertipExcel
    {
        /// <summary>
        /// Group-level supertip stays empty; the same () =&gt; string.Empty pattern is repeated for
        /// every group below, so a caller always gets a non-null empty string for a group rather
        /// than a missing entry.
        /// </summary>
        internal static Func<string> groupHelp = () => string.Empty;
        /// <summary>
        /// Passes the resource property name, not its text, to TranslationsLocalizedString; nameof
        /// makes the key follow a rename of the Translations property at compile time, and a key
        /// with no matching property would not compile.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCommandCenter = new TranslationsLocalizedString(nameof(Translations.LEARN_HOW_TO_GET_THE_MOST_OUT_OF_POWER_USER_AND_LEARN_USEFUL_SHORTCUTS_AND_TIPS_TO_BOOST_YOUR_PRODUCTIVITY), true);
        /// <summary>
        /// Default button and its menu share one text but in two independent fields: this delegate
        /// reads the Translations property directly on every call, while BtnDefaultCommandCenter
        /// resolves the same key through its own object, so changing or reassigning one leaves the
        /// other untouched.
        /// </summary>
        internal static Func<string> menuCommandCenter = () => Translations.LEARN_HOW_TO_GET_THE_MOST_OUT_OF_POWER_USER_AND_LEARN_USEFUL_SHORTCUTS_AND_TIPS_TO_BOOST_YOUR_PRODUCTIVITY;
        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString(nameof(Translations.FIND_AND_LAUNCH_POWER_USER_FEATURE_OR_NATIVE_FEATURE_AND_ASSIGN_SHORTCUTS_TO_YOUR_FAVORITE_ACTIONS), true);
        internal static readonly ILocalizedString BtnExcelShortcuts = new TranslationsLocalizedString(nameof(Translations.IMPROVE_GREATLY_YOUR_PRODUCTIVITY_BY_LEARNING_THIS_LIST_OF_KEYBOARD_SHORTCUTS_FOR_EXCEL_AND_OTHER_APPLICATIONS), true);

        internal static Func<string> groupInsert = () => string.Empty;
        internal static readonly ILocalizedString BtnInsertExcelTemplates = new TranslationsLocalizedString(nameof(Translations.DON_T_START_FROM_SCRATCH_PICK_UP_A_TEMPLATE_FROM_THIS_LIBRARY), true);

        internal static Func<string> groupCharts = () => string.Empty;
        /// <summary>
        /// Copy and paste chart-dimension entries are separate objects with separate keys; editing
        /// the text of one has no effect on the other.
        /// </summary>
        internal static readonly ILocalizedString BtnCopyChartDimensionsExcel = new TranslationsLocalizedString(nameof(Translations.COPY_THE_EXTERNAL_AND_INTERNAL_DIMENSIONS_OF_A_CHART_YOU_CAN_THEN_APPLY_THEM_TO_OTHER_CHARTS_RATHER_THAN_MANUALLY_TRYING_TO_MAKE_THEM_SAME_SIZE), true);
        internal static readonly ILocalizedString BtnPasteChartDimensionsExcel = new TranslationsLocalizedString(nameof(Translations.APPLY_THE_DIMENSIONS_YOU_COPIED_PREVIOUSLY_TO_ALL_SELECTED_CHARTS), true);
        /// <summary>
        /// This default button and menuCharts below contain the same expression, so each invocation
        /// of either produces the same text under the same culture, but a reassignment of one
        /// delegate does not carry over to the other.
        /// </summary>
        internal static Func<string> btnDefaultCharts = () => Translations.CREATE_ADVANCED_CHARTS_SUCH_AS_MEKKO_SANKEY_WATERFALL_AND_TORNADO_CHARTS;
        internal static Func<string> menuCharts = () => Translations.CREATE_ADVANCED_CHARTS_SUCH_AS_MEKKO_SANKEY_WATERFALL_AND_TORNADO_CHARTS;
        internal static readonly ILocalizedString BtnCreateMekkoChart = new TranslationsLocalizedString(nameof(Translations.CREATE_MEKKO_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET), true);
        internal static readonly ILocalizedString BtnCreateSankeyChart = new TranslationsLocalizedString(nameof(Translations.CREATE_SANKEY_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET), true);
        internal static readonly ILocalizedString BtnCreateWaterfallChart = new TranslationsLocalizedString(nameof(Translations.CREATE_WATERFALL_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET), true);
        internal static readonly ILocalizedString BtnCreateTornadoChart = new TranslationsLocalizedString(nameof(Translations.CREATE_TORNADO_CHART_BASED_ON_THE_DATA_PROVIDED_IN_THE_DATA_SHEET), true);

        internal static Func<string> groupMove = () => string.Empty;
        /// <summary>
        /// Default swap button uses the localized-string form while menuSwap below uses the
        /// delegate form for the same key, so a rename of that Translations property must compile
        /// in both places, which nameof and the direct property access both enforce.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSwap = new TranslationsLocalizedString(nameof(Translations.SWAP_THE_POSITIONS_OF_TWO_SELECTED_RANGES_SHAPES_OR_CHARTS), true);
        internal static Func<string> menuSwap = () => Translations.SWAP_THE_POSITIONS_OF_TWO_SELECTED_RANGES_SHAPES_OR_CHARTS;
        internal static readonly ILocalizedString BtnSwapFormat = new TranslationsLocalizedString(nameof(Translations.SWAP_THE_FORMAT_OF_TWO_SELECTED_RANGES), true);
        internal static readonly ILocalizedString BtnDefaultFlip = new TranslationsLocalizedString(nameof(Translations.FLIP_THE_SELECTED_RANGE_BY_ROWS_OR_COLUMNS), true);
        internal static Func<string> menuFlip = () => Translations.FLIP_THE_SELECTED_RANGE_BY_ROWS_OR_COLUMNS;
        internal static readonly ILocalizedString BtnFlipVertically = new TranslationsLocalizedString(nameof(Translations.FLIP_THE_SELECTED_RANGE_COLUMNS_SO_THAT_THE_FIRST_COLUMN_IN_THE_RANGE_BECOMES_THE_LAST_AND_THE_LAST_COLUMN_BECOMES_THE_FIRST), true);
        internal static readonly ILocalizedString BtnFlipHorizontally = new TranslationsLocalizedString(nameof(Translations.FLIP_THE_SELECTED_RANGE_ROWS_SO_THAT_THE_TOP_ROW_IN_THE_RANGE_BECOMES_THE_BOTTOM_ONE_AND_THE_BOTTOM_ROW_BECOMES_THE_TOP_ONE), true);
        internal static readonly ILocalizedString BtnTranspose = new TranslationsLocalizedString(nameof(Translations.CREATE_A_TRANSPOSED_COPY_OF_YOUR_RANGE_WHERE_ROWS_ARE_PUT_IN_COLUMNS_AND_COLUMNS_IN_ROWS), true);
        /// <summary>
        /// No blank line separates this group from the move entries above; the merge entries follow
        /// it, and BtnConcatenate below has no group field of its own before it.
        /// </summary>
        internal static Func<string> groupMerge = () => string.Empty;
        internal static readonly ILocalizedString BtnCenterAcrossSelection = new TranslationsLocalizedString(nameof(Translations.ALIGN_THE_CONTENT_OF_THE_SELECTED_CELL_S_AT_THE_CENTER), true);
        internal static readonly ILocalizedString BtnMergedCellsManager = new TranslationsLocalizedString(nameof(Translations.FIND_AND_SELECTIVELY_UNMERGE_ALL_MERGED_CELLS_IN_THE_ACTIVE_SHEET), true);

        internal static readonly ILocalizedString BtnConcatenate = new TranslationsLocalizedString(nameof(Translations.CONCATENATE_THE_CONTENT_OF_A_RANGE_INTO_A_SINGLE_COLUMN_ROW_OR_SINGLE_CELL), true);

        internal static Func<string> groupText = () => string.Empty;
        internal static readonly ILocalizedString BtnDefaultCharacters = new TranslationsLocalizedString(nameof(Translations.ADD_OR_REMOVE_CHARACTERS_TO_FROM_THE_SELECTED_RANGE), true);
        internal static Func<string> menuCharacters = () => Translations.ADD_OR_REMOVE_CHARACTERS_TO_FROM_THE_SELECTED_RANGE;
        internal static readonly ILocalizedString BtnCharactersAdd = new TranslationsLocalizedString(nameof(Translations.ADD_CUSTOM_CHARACTERS_AT_A_SPECIFIED_POSITION_WITHIN_AN_EXISTING_STRING_OF_TEXT), true);
        internal static readonly ILocalizedString BtnCharactersRemove = new TranslationsLocalizedString(nameof(Translations.EASILY_CLEAN_YOUR_DATA_BY_REMOVING_CHARACTERS_FROM_WITHIN_AN_EXISTING_STRING_OF_TEXT), true);
        /// <summary>
        /// The whole letter-case set is held as delegates rather than ILocalizedString, so code
        /// reading these entries must invoke them instead of resolving a localized string.
        /// </summary>
        internal static Func<string> btnDefaultCase = () => Translations.CHANGE_THE_LETTER_CASE_OF_ALL_TEXTS_IN_THE_SELECTED_RANGE;
        internal static Func<string> menuCase = () => Translations.CHANGE_THE_LETTER_CASE_OF_ALL_TEXTS_IN_THE_SELECTED_RANGE;
        internal static Func<string> btnCaseLower = () => Translations.CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_LOWER_CASE;
        internal static Func<string> btnCaseUpper = () => Translations.CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_UPPER_CASE;
        internal static Func<string> btnCaseProper = () => Translations.CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_PROPER_CASE;
        internal static Func<string> btnCaseSentence = () => Translations.CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_SENTENCE_CASE_CHANGING_ONLY_THE_FIRST_LETTER_OF_EACH_SENTENCE_INTO_UPPER_CASE;
        internal static Func<string> btnToggleCase = () => Translations.CHANGE_THE_CASE_OF_TEXT_WITHIN_THE_SELECTED_RANGE_TO_TOGGLE_CASE;

        internal static Func<string> groupFormat = () => string.Empty;
        /// <summary>
        /// Number-format entries are plain resource reads; only the currency and date entries
        /// further down insert a culture-dependent value.
        /// </summary>
        internal static Func<string> btnDefaultFormatNumbers = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_NUMBERS_THOUSANDS_MILLIONS_OR_BILLIONS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;
        internal static Func<string> menuFormatNumbers = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_NUMBERS_THOUSANDS_MILLIONS_OR_BILLIONS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;
        internal static Func<string> btnFormatAsNumbers = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_NUMBERS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;
        internal static Func<string> btnFormatAsThousands = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_THOUSANDS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;
        internal static Func<string> btnFormatAsMillions = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_MILLIONS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;
        internal static Func<string> btnFormatAsBillions = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_BILLIONS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;
        internal static Func<string> btnFormatAsPercentagePoints = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_PERCENTAGE_POINTS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;
        internal static Func<string> btnFormatAsPercentageBasePoints = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_PERCENTAGE_BASE_POINTS_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED;
        /// <summary>
        /// Inserts the current culture's currency symbol as format argument 0 on each call, so the
        /// text follows culture changes. With en-US the symbol is "$", with fr-FR it is "€". The
        /// resource text must use only placeholder {0}; a higher index would make string.Format
        /// throw FormatException when the tooltip is built.
        /// </summary>
        internal static Func<string> btnDefaultFormatCurrency = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_THOUSANDS_MILLIONS_OR_BILLIONS_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED, System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol);
        /// <summary>
        /// Identical to the default currency entry above, so both texts change together only when
        /// the shared resource or the culture changes.
        /// </summary>
        internal static Func<string> menuFormatCurrency = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_THOUSANDS_MILLIONS_OR_BILLIONS_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED, System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol);
        /// <summary>
        /// Same symbol substitution as above but with a different resource string; the thousand,
        /// million and billion variants below repeat the pattern with their own resources.
        /// </summary>
        internal static Func<string> btnFormatCurrency = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED, System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol);
        internal static Func<string> btnFormatCurrencyAsThousands = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_THOUSAND_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED, System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol);
        internal static Func<string> btnFormatCurrencyAsMillions = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_MILLION_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED, System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol);
        internal static Func<string> btnFormatCurrencyAsBillions = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_BILLION_X_THE_VALUES_IN_THESE_CELLS_REMAIN_UNCHANGED, System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol);
        /// <summary>
        /// Supplies the current culture's date separator as argument 0, e.g. "/" under en-US and
        /// "." under de-DE. The null-conditional guards CurrentInfo; if it were null, string.Format
        /// formats the null argument as an empty string rather than throwing.
        /// </summary>
        internal static Func<string> btnDefaultFormatDate = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_YYYYXMMXDD_FORMAT, System.Globalization.DateTimeFormatInfo.CurrentInfo?.DateSeparator);
        internal static Func<string> menuFormatDate = () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_YYYYXMMXDD_FORMAT, System.Globalization.DateTimeFormatInfo.CurrentInfo?.DateSeparator);
        /// <summary>
        /// Shares the year-month-day resource and separator with the two default date entries
        /// above, so all three return the same text for a given culture.
        /// </summary>
        internal static Func<string> btnFormatDateAsYyyyMmDd =
            () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_YYYYXMMXDD_FORMAT, System.Globalization.DateTimeFormatInfo.CurrentInfo?.DateSeparator);
        /// <summary>
        /// Day-month-year variant; only the resource differs, the separator is inserted the same
        /// way.
        /// </summary>
        internal static Func<string> btnFormatDateAsDdMmYyyy =
            () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_DDXMMXYYYY_FORMAT, System.Globalization.DateTimeFormatInfo.CurrentInfo?.DateSeparator);
        internal static Func<string> btnFormatDateAsMmDdYyyy =
            () => string.Format(Translations.FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_MMXDDXYYYY_FORMAT, System.Globalization.DateTimeFormatInfo.CurrentInfo?.DateSeparator);

        /// <summary>
        /// Long-date text takes no culture argument, unlike the other date entries, so it is
        /// returned exactly as the resource stores it.
        /// </summary>
        internal static Func<string> btnFormatDateAsLongDate = () => Translations.FORMAT_ALL_SELECTED_CELLS_AS_DATES_USING_THE_LONG_DATE_FORMAT;

        /// <summary>
        /// Border entries sit under groupFormat, which has no field of its own for them, and use
        /// the localized-string form instead of delegates.
        /// </summary>
        internal static readonly ILocalizedString BtnVerticalBorders = new TranslationsLocalizedString(nameof(Translations.ADD_VERTICAL_BORDERS_TO_THE_SELECTION), true);
        internal static readonly ILocalizedString BtnHorizontalBorders = new TranslationsLocalizedString(nameof(Translations.ADD_HORIZONTAL_BORDERS_TO_THE_SELECTION), true);
        internal static readonly ILocalizedString BtnAllBorders = new TranslationsLocalizedString(nameof(Translations.ADD_ALL_BORDERS_TO_THE_SELECTION), true);

        /// <summary>
        /// Cells group: the default select button and menuSelect below share one key, the rest are
        /// one entry per selection criterion.
        /// </summary>
        internal static Func<string> groupCells = () => string.Empty;
        internal static readonly ILocalizedString BtnDefaultSelect = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_CELLS_MEETING_SPECIFIED_CONDITION), true);
        internal static Func<string> menuSelect = () => Translations.SELECT_ALL_CELLS_MEETING_SPECIFIED_CONDITION;
        internal static readonly ILocalizedString BtnSelectFillColor = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_THAT_HAVE_THE_SAME_FILL_COLOR_AS_THE_CURRENTLY_SELECTED_CELL), true);
        internal static readonly ILocalizedString BtnSelectTextColor = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_THAT_HAVE_THE_SAME_TEXT_COLOR_AS_THE_CURRENTLY_SELECTED_CELL), true);
        internal static readonly ILocalizedString BtnSelectBold = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_WITH_BOLD_TEXT), true);
        internal static readonly ILocalizedString BtnSelectItalic = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_WITH_ITALIC_TEXT), true);
        internal static readonly ILocalizedString BtnSelectUnderline = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_CELLS_IN_THE_ACTIVE_SHEET_WITH_UNDERLINED_TEXT), true);
        internal static readonly ILocalizedString BtnSelectVisible = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_VISIBLE_CELLS_IN_THE_ACTIVE_SHEET), true);
        internal static readonly ILocalizedString BtnSelectMergedCells = new TranslationsLocalizedString(nameof(Translations.SELECT_ALL_MERGED_CELLS_IN_THE_ACTIVE_SHEET), true);
        internal static readonly ILocalizedString BtnShowAllCells = new TranslationsLocalizedString(nameof(Translations.UNHIDE_ALL_ROWS_AND_COLUMNS_IN_THE_ACTIVE_SHEET), true);
        internal static readonly ILocalizedString BtnCreateLinkedPicture = new TranslationsLocalizedString(nameof(Translations.CREATE_A_LINKED_PICTURE_OF_THE_SELECTION_THAT_CAN_BE_USED_AS_A_DYNAMIC_PREVIEW_ELSEWHERE_IN_YOUR_WORKBOOK), true);

        /// <summary>
        /// Clean group entries are only localized-string objects; no delegate here depends on
        /// culture.
        /// </summary>
        internal static Func<string> groupClean = () => string.Empty;
        internal static readonly ILocalizedString BtnDeleteEmptyCells = new TranslationsLocalizedString(nameof(Translations.DELETE_ALL_EMPTY_CELLS_IN_THE_SELECTED_RANGE), true);
        /// <summary>
        /// Key is passed through nameof like the others, so the resource name, however long, is
        /// checked at compile time.
        /// </summary>
        internal static readonly ILocalizedString BtnCleanFormulas = new TranslationsLocalizedString(nameof(Translations.CLEAN_ALL_FORMULAS_IN_THE_ACTIVE_SHEET_FOR_INSTANCE_SHEET1A1_WILL_BE_REPLACED_BY_A1_IN_SHEET1_TO_MAKE_FORMULAS_EASIER_TO_READ), true);

        internal static Func<string> groupData = () => string.Empty;
        internal static readonly ILocalizedString BtnCopyPasteVisibleCells = new TranslationsLocalizedString(nameof(Translations.COPY_ONLY_THE_VISIBLE_CELLS_IN_ONE_COLUMN_OF_A_FILTERED_LIST_AND_PASTE_THEM_ONLY_TO_THE_VISIBLE_CELLS_OF_THE_DESTINATION_COLUMN), true);
        internal static readonly ILocalizedString BtnUnPivotTable = new TranslationsLocalizedString(nameof(Translations.TRANSFORMS_DATA_FROM_A_TABLE_WITH_ROWS_AND_COLUMNS_INTO_A_DATABASE_FORMAT_WITH_EACH_VALUE_FROM_THE_FIRST_COLUMN_REPEATED_ON_A_DIFFERENT_ROW_FOR_EACH_COLUMN_OF_THE_SOURCE_TABLE), true);

        /// <summary>
        /// Preference toggles for pointer, autofit and calendar each have one localized entry; the
        /// on/off state itself is not held here.
        /// </summary>
        internal static Func<string> groupPreferences = () => string.Empty;
        internal static readonly ILocalizedString BtnPointerOnOff = new TranslationsLocalizedString(nameof(Translations.ACTIVATE_THE_POINTER_TO_HIGHLIGHT_THE_ENTIRE_ROWS_AND_COLUMNS_IN_YOUR_SELECTION), true);
        internal static readonly ILocalizedString BtnAutoFitOnOff = new TranslationsLocalizedString(nameof(Translations.ACTIVATE_AUTOFIT_TO_AUTOMATICALLY_ADJUST_THE_WIDTH_OF_YOUR_COLUMNS_BASED_ON_THE_QUANTITY_OF_TEXT_THEY_CONTAIN), true);
        internal static readonly ILocalizedString BtnCalendarOnOff = new TranslationsLocalizedString(nameof(Translations.AUTOMATICALLY_SHOW_A_CALENDAR_POPUP_WHEN_A_CELL_IN_DATE_FORMAT_IS_SELECTED_THE_CALENDAR_CAN_STILL_BE_OPENED_FROM_THE_RIGHT_CLICK_MENU_FOR_ANY_CELL), true);

        /// <summary>
        /// Formulas group holds only localized-string entries, each backed by its own distinct
        /// resource key.
        /// </summary>
        internal static Func<string> groupFormulas = () => string.Empty;
        internal static readonly ILocalizedString BtnChangeAbsoluteRelative = new TranslationsLocalizedString(nameof(Translations.CONVERTS_SELECTED_FORMULAS_FROM_ABSOLUTE_TO_RELATIVE_OR_FROM_RELATIVE_TO_ABSOLUTE), true);
        internal static readonly ILocalizedString BtnCalculateSelection = new TranslationsLocalizedString(nameof(Translations.CALCULATE_ONLY_SELECTED_CELLS), true);
        internal static readonly ILocalizedString BtnAdvancedFunctions = new TranslationsLocalizedString(nameof(Translations.VIEW_THE_LIST_OF_ADVANCED_FUNCTIONS_THAT_POWER_USER_ENABLES_YOU_TO_BRING_INTO_YOUR_SPREADSHEET), true);
        internal static readonly ILocalizedString BtnEditDirectlyInCells = new TranslationsLocalizedString(nameof(Translations.TOGGLE_BETWEEN_THE_FORMULA_EDITION_MODE_AND_THE_AUDITING_MODE_SENDING_YOU_TO_THE_CELLS_REFERENCES_IN_YOUR_FORMULA), true);
        internal static readonly ILocalizedString BtnPasteExactFormula = new TranslationsLocalizedString(nameof(Translations.PASTE_FORMULAS_FROM_ONE_RANGE_TO_ANOTHER_WITHOUT_UPDATING_REFERENCES), true);

        /// <summary>
        /// File group follows the same default-plus-menu pairing as earlier groups:
        /// BtnDefaultSaveAndSend and menuSaveAndSend share one resource key.
        /// </summary>
        internal static Func<string> groupFile = () => string.Empty;
        internal static readonly ILocalizedString BtnDefaultSaveAndSend = new TranslationsLocalizedString(nameof(Translations.SAVE_THIS_WORKBOOK_OR_SEND_IT_BY_EMAIL), true);
        internal static Func<string> menuSaveAndSend = () => Translations.SAVE_THIS_WORKBOOK_OR_SEND_IT_BY_EMAIL;
        internal static readonly ILocalizedString BtnFileSendAsAttachment = new TranslationsLocalizedString(nameof(Translations.SEND_THIS_WORKBOOK_AS_ATTACHMENT_IN_A_NEW_OUTLOOK_EMAIL), true);
        internal static readonly ILocalizedString BtnFileSaveWorkbook = new TranslationsLocalizedString(nameof(Translations.SAVE_THE_CURRENT_WORKBOOK), true);
        internal static readonly ILocalizedString BtnRenameWorkbook = new TranslationsLocalizedString(nameof(Translations.RENAME_THE_CURRENT_WORKBOOK_NO_NEED_TO_CLOSE_IT_FIRST), true);
        internal static readonly ILocalizedString BtnAddPassword = new TranslationsLocalizedString(nameof(Translations.ADD_A_PASSWORD_TO_PROTECT_YOUR_WORKBOOK), true);
        /// <summary>
        /// Last entry of the class; a new ribbon control needs a matching Translations property
        /// before its entry here will compile.
        /// </summary>
        internal static readonly ILocalizedString BtnRemovePassword = new TranslationsLocalizedString(nameof(Translations.REMOVE_PASSWORD_PROTECTION_FROM_THE_WORKBOOK), true);
    }
}
