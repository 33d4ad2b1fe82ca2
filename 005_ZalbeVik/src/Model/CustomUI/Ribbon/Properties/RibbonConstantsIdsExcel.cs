/*
 * Holds the Excel ribbon's control ids as compile-time string constants, listed group by group.
 * Each block starts with a group id and continues with the ids of the buttons, split buttons,
 * menus and separators that follow it. Only the string values take part in comparisons, so a
 * constant can be renamed freely, but changing a value changes the id itself. Nothing here links a
 * control to its group except the order of declaration.
 */
namespace ZalbeVik.Model.CustomUI.Ribbon.Properties
{
    internal static class RibbonConstantsIdsExcel
    {
        /// <summary>
        /// Every block in this listing opens with a group id like this one, whose value starts with
        /// "group".
        /// </summary>
        internal const string GROUP_HELP = "groupHelp";
        /// <summary>
        /// Split-button pattern: the split button id, its BTN_DEFAULT id and its MENU id, followed
        /// by the menu's item buttons. The same triple recurs eleven times: command center, charts,
        /// swap, flip, characters, case, number, currency and date formats, select, and
        /// save-and-send.
        /// </summary>
        internal const string SPLIT_BUTTON_COMMAND_CENTER = "splitButtonCommandCenter";
        internal const string BTN_DEFAULT_COMMAND_CENTER = "btnDefaultCommandCenter";
        internal const string MENU_COMMAND_CENTER = "menuCommandCenter";
        internal const string BTN_COMMAND_CENTER = "btnCommandCenter";
        internal const string BTN_EXCEL_SHORTCUTS = "btnExcelShortcuts";
        internal const string GROUP_INSERT = "groupInsert";
        internal const string BTN_INSERT_EXCEL_TEMPLATES = "btnInsertExcelTemplates";
        /// <summary>
        /// The chart block pairs copy and paste of chart dimensions with a split button, followed
        /// by four chart-creation ids: Mekko, Sankey, waterfall and tornado.
        /// </summary>
        internal const string GROUP_CHARTS = "groupCharts";
        internal const string BTN_COPY_CHART_DIMENSIONS_EXCEL = "btnCopyChartDimensionsExcel";
        internal const string BTN_PASTE_CHART_DIMENSIONS_EXCEL = "btnPasteChartDimensionsExcel";
        internal const string SPLIT_BUTTON_CHARTS = "splitButtonCharts";
        internal const string BTN_DEFAULT_CHARTS = "btnDefaultCharts";
        internal const string MENU_CHARTS = "menuCharts";
        internal const string BTN_CREATE_MEKKO_CHART = "btnCreateMekkoChart";
        internal const string BTN_CREATE_SANKEY_CHART = "btnCreateSankeyChart";
        internal const string BTN_CREATE_WATERFALL_CHART = "btnCreateWaterfallChart";
        internal const string BTN_CREATE_TORNADO_CHART = "btnCreateTornadoChart";
        /// <summary>
        /// The move block holds the swap and flip split buttons plus a standalone transpose button.
        /// </summary>
        internal const string GROUP_MOVE = "groupMove";
        internal const string SPLIT_BUTTON_SWAP = "splitButtonSwap";
        internal const string BTN_DEFAULT_SWAP = "btnDefaultSwap";
        internal const string MENU_SWAP = "menuSwap";
        internal const string BTN_SWAP_FORMAT = "btnSwapFormat";
        internal const string SPLIT_BUTTON_FLIP = "splitButtonFlip";
        internal const string BTN_DEFAULT_FLIP = "btnDefaultFlip";
        internal const string MENU_FLIP = "menuFlip";
        internal const string BTN_FLIP_VERTICALLY = "btnFlipVertically";
        internal const string BTN_FLIP_HORIZONTALLY = "btnFlipHorizontally";
        internal const string BTN_TRANSPOSE = "btnTranspose";
        /// <summary>
        /// The merge block has three standalone buttons and no menu.
        /// </summary>
        internal const string GROUP_MERGE = "groupMerge";
        internal const string BTN_CENTER_ACROSS_SELECTION = "btnCenterAcrossSelection";
        internal const string BTN_MERGED_CELLS_MANAGER = "btnMergedCellsManager";
        internal const string BTN_CONCATENATE = "btnConcatenate";
        /// <summary>
        /// The text block holds two split buttons: adding or removing characters, and case changes
        /// (lower, upper, proper, sentence), with a toggle-case button after them.
        /// </summary>
        internal const string GROUP_TEXT = "groupText";
        internal const string SPLIT_BUTTON_CHARACTERS = "splitButtonCharacters";
        internal const string BTN_DEFAULT_CHARACTERS = "btnDefaultCharacters";
        internal const string MENU_CHARACTERS = "menuCharacters";
        internal const string BTN_CHARACTERS_ADD = "btnCharactersAdd";
        internal const string BTN_CHARACTERS_REMOVE = "btnCharactersRemove";
        internal const string SPLIT_BUTTON_CASE = "splitButtonCase";
        internal const string BTN_DEFAULT_CASE = "btnDefaultCase";
        internal const string MENU_CASE = "menuCase";
        internal const string BTN_CASE_LOWER = "btnCaseLower";
        internal const string BTN_CASE_UPPER = "btnCaseUpper";
        internal const string BTN_CASE_PROPER = "btnCaseProper";
        internal const string BTN_CASE_SENTENCE = "btnCaseSentence";
        internal const string BTN_TOGGLE_CASE = "btnToggleCase";
        /// <summary>
        /// The format block is the largest, with number, currency and date split buttons followed
        /// by three border buttons.
        /// </summary>
        internal const string GROUP_FORMAT = "groupFormat";
        internal const string SPLIT_BUTTON_FORMAT_NUMBERS = "splitButtonFormatNumbers";
        internal const string BTN_DEFAULT_FORMAT_NUMBERS = "btnDefaultFormatNumbers";
        internal const string MENU_FORMAT_NUMBERS = "menuFormatNumbers";
        /// <summary>
        /// The number scales run plain, thousands, millions, billions, then percentage points and
        /// percentage base points; the currency menu repeats the first four without the
        /// percentages.
        /// </summary>
        internal const string BTN_FORMAT_AS_NUMBERS = "btnFormatAsNumbers";
        internal const string BTN_FORMAT_AS_THOUSANDS = "btnFormatAsThousands";
        internal const string BTN_FORMAT_AS_MILLIONS = "btnFormatAsMillions";
        internal const string BTN_FORMAT_AS_BILLIONS = "btnFormatAsBillions";
        internal const string BTN_FORMAT_AS_PERCENTAGE_POINTS = "btnFormatAsPercentagePoints";
        internal const string BTN_FORMAT_AS_PERCENTAGE_BASE_POINTS = "btnFormatAsPercentageBasePoints";
        internal const string SPLIT_BUTTON_FORMAT_CURRENCY = "splitButtonFormatCurrency";
        internal const string BTN_DEFAULT_FORMAT_CURRENCY = "btnDefaultFormatCurrency";
        internal const string MENU_FORMAT_CURRENCY = "menuFormatCurrency";
        internal const string BTN_FORMAT_CURRENCY = "btnFormatCurrency";
        internal const string BTN_FORMAT_CURRENCY_AS_THOUSANDS = "btnFormatCurrencyAsThousands";
        internal const string BTN_FORMAT_CURRENCY_AS_MILLIONS = "btnFormatCurrencyAsMillions";
        internal const string BTN_FORMAT_CURRENCY_AS_BILLIONS = "btnFormatCurrencyAsBillions";
        internal const string SPLIT_BUTTON_FORMAT_DATE = "splitButtonFormatDate";
        internal const string BTN_DEFAULT_FORMAT_DATE = "btnDefaultFormatDate";
        internal const string MENU_FORMAT_DATE = "menuFormatDate";
        /// <summary>
        /// The date ids spell their pattern in the value, for example "btnFormatDateAsYyyyMmDd",
        /// using mixed case where the constant name uses underscores.
        /// </summary>
        internal const string BTN_FORMAT_DATE_AS_YYYY_MM_DD = "btnFormatDateAsYyyyMmDd";
        internal const string BTN_FORMAT_DATE_AS_DD_MM_YYYY = "btnFormatDateAsDdMmYyyy";
        internal const string BTN_FORMAT_DATE_AS_MM_DD_YYYY = "btnFormatDateAsMmDdYyyy";
        internal const string BTN_FORMAT_DATE_AS_LONG_DATE = "btnFormatDateAsLongDate";
        /// <summary>
        /// The three border ids come after the date menu and are not part of any split-button
        /// triple.
        /// </summary>
        internal const string BTN_VERTICAL_BORDERS = "btnVerticalBorders";
        internal const string BTN_HORIZONTAL_BORDERS = "btnHorizontalBorders";
        internal const string BTN_ALL_BORDERS = "btnAllBorders";
        /// <summary>
        /// The cells block's select menu lists seven select-by ids whose names match the seven
        /// SelectType values, though in a different order.
        /// </summary>
        internal const string GROUP_CELLS = "groupCells";
        internal const string SPLIT_BUTTON_SELECT = "splitButtonSelect";
        internal const string BTN_DEFAULT_SELECT = "btnDefaultSelect";
        internal const string MENU_SELECT = "menuSelect";
        internal const string BTN_SELECT_FILL_COLOR = "btnSelectFillColor";
        internal const string BTN_SELECT_TEXT_COLOR = "btnSelectTextColor";
        internal const string BTN_SELECT_BOLD = "btnSelectBold";
        internal const string BTN_SELECT_ITALIC = "btnSelectItalic";
        internal const string BTN_SELECT_UNDERLINE = "btnSelectUnderline";
        internal const string BTN_SELECT_VISIBLE = "btnSelectVisible";
        internal const string BTN_SELECT_MERGED_CELLS = "btnSelectMergedCells";
        /// <summary>
        /// Show-all-cells and linked-picture follow the select menu as standalone buttons.
        /// </summary>
        internal const string BTN_SHOW_ALL_CELLS = "btnShowAllCells";
        internal const string BTN_CREATE_LINKED_PICTURE = "btnCreateLinkedPicture";
        /// <summary>
        /// The clean and data blocks each hold two standalone buttons.
        /// </summary>
        internal const string GROUP_CLEAN = "groupClean";
        internal const string BTN_DELETE_EMPTY_CELLS = "btnDeleteEmptyCells";
        internal const string BTN_CLEAN_FORMULAS = "btnCleanFormulas";
        internal const string GROUP_DATA = "groupData";
        internal const string BTN_COPY_PASTE_VISIBLE_CELLS = "btnCopyPasteVisibleCells";
        /// <summary>
        /// The constant name splits UN_PIVOT, but the value is "btnUnpivotTable" with a lower-case
        /// p.
        /// </summary>
        internal const string BTN_UN_PIVOT_TABLE = "btnUnpivotTable";
        /// <summary>
        /// The preferences block has three on/off toggles (pointer, auto-fit, calendar), whose
        /// names parallel the IsPointerActive, IsAutoFitActive and IsCalendarActive settings, plus
        /// a focus-cell menu.
        /// </summary>
        internal const string GROUP_PREFERENCES = "groupPreferences";
        internal const string BTN_POINTER_ON_OFF = "btnPointerOnOff";
        /// <summary>
        /// Unlike every other id, this value starts with an upper-case letter; C# string comparison
        /// is case-sensitive, so the exact casing matters.
        /// </summary>
        internal const string MENU_FOCUS_CELL = "MenuFocusCell";
        internal const string BTN_AUTO_FIT_ON_OFF = "btnAutoFitOnOff";
        internal const string BTN_CALENDAR_ON_OFF = "btnCalendarOnOff";
        /// <summary>
        /// The formulas block holds five standalone buttons, among them switching references
        /// between absolute and relative.
        /// </summary>
        internal const string GROUP_FORMULAS = "groupFormulas";
        internal const string BTN_CHANGE_ABSOLUTE_RELATIVE = "btnChangeAbsoluteRelative";
        internal const string BTN_CALCULATE_SELECTION = "btnCalculateSelection";
        internal const string BTN_ADVANCED_FUNCTIONS = "btnAdvancedFunctions";
        internal const string BTN_EDIT_DIRECTLY_IN_CELLS = "btnEditDirectlyInCells";
        internal const string BTN_PASTE_EXACT_FORMULA = "btnPasteExactFormula";
        /// <summary>
        /// The file block has a single save-and-send split button whose menu ids include two
        /// separators.
        /// </summary>
        internal const string GROUP_FILE = "groupFile";
        internal const string SPLIT_BUTTON_SAVE_AND_SEND = "splitButtonSaveAndSend";
        internal const string BTN_DEFAULT_SAVE_AND_SEND = "btnDefaultSaveAndSend";
        internal const string MENU_SAVE_AND_SEND = "menuSaveAndSend";
        /// <summary>
        /// Each separator id is listed just before the block it heads: send, save and rename the
        /// workbook here, and add or remove a password after MENU_SEPARATOR_PASSWORD.
        /// </summary>
        internal const string MENU_SEPARATOR_SAVE_AND_SEND_WORKBOOK = "menuSeparatorSaveAndSendWorkbook";
        internal const string BTN_FILE_SEND_AS_ATTACHMENT = "btnFileSendAsAttachment";
        internal const string BTN_FILE_SAVE_WORKBOOK = "btnFileSaveWorkbook";
        internal const string BTN_RENAME_WORKBOOK = "btnRenameWorkbook";
        internal const string MENU_SEPARATOR_PASSWORD = "menuSeparatorPassword";
        internal const string BTN_ADD_PASSWORD = "btnAddPassword";
        internal const string BTN_REMOVE_PASSWORD = "btnRemovePassword";
    }
}
