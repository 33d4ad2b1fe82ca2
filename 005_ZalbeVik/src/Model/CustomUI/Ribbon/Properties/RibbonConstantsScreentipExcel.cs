/*
 * Holds the localized texts of the Excel ribbon controls as static fields of one internal class,
 * sorted into regions by ribbon group (command center, insert, charts, move, merge, characters,
 * case, format, cells, clean, data, preferences, formulas, file). Two kinds of field are mixed.
 * ILocalizedString fields are built once from a translation key written as a string. Func<string>
 * delegates produce their text only when invoked. Group and most menu delegates return
 * string.Empty, while button delegates read a Translations property or format one with the current
 * culture's currency symbol or date separator.
 */
using System;
using System.Globalization;
using PuCommon.Model;
using ZaltaVan.Model.Interfaces;
using PuTranslations.Properties;
using PuCommon.Model.Localization;

// ReSharper disable once CheckNamespace
namespace ZalbeVik.Model.CustomUI.Ribbon.Properties
{
    /// <summary>
    /// The class has only static fields and no methods. The readonly ILocalizedString fields are
    /// set once by the static initializer. The Func fields are neither readonly nor const, so any
    /// code with internal access can replace them at runtime.
    /// </summary>
    internal class RibbonConstantsScreentipExcel
    {
        //
        // Excel
        //

        #region Command Center

        internal static Func<string> groupHelp = () => string.Empty;

        // Command center

        internal static readonly ILocalizedString
            BtnDefaultCommandCenter = new TranslationsLocalizedString("COMMAND_CENTER_PROPER_CASE");

        // Menu button

        internal static Func<string> menuCommandCenter = () => string.Empty;

        // Menu items

        internal static readonly ILocalizedString
            BtnCommandCenter = new TranslationsLocalizedString("COMMAND_CENTER_PROPER_CASE");

        /// <summary>
        /// The key is passed as a plain string, not as a Translations property, so the compiler
        /// cannot check that the key exists.
        /// </summary>
        internal static readonly ILocalizedString
            BtnExcelShortcuts = new TranslationsLocalizedString("KEYBOARD_SHORTCUTS_PROPER_CASE");

        #endregion

        #region Insert

        /// <summary>
        /// Like every group delegate in this class, this returns string.Empty on each call.
        /// </summary>
        internal static Func<string> groupInsert = () => string.Empty;

        /// <summary>
        /// Read by callers as a shared static instance, because this field is created once and
        /// never reassigned.
        /// </summary>
        internal static readonly ILocalizedString
            BtnInsertExcelTemplates = new TranslationsLocalizedString("TEMPLATES_PROPER_CASE");

        #endregion

        #region Charts

        /// <summary>
        /// The Charts region mixes both kinds of field. The group and menu delegates return empty
        /// text, btnDefaultCharts reads a Translations property, and the items are key-based
        /// ILocalizedString fields.
        /// </summary>
        internal static Func<string> groupCharts = () => string.Empty;

        /// <summary>
        /// This key and the paste key below differ only in their first word, so copy and paste get
        /// separate translation entries.
        /// </summary>
        internal static readonly ILocalizedString
            BtnCopyChartDimensionsExcel = new TranslationsLocalizedString("COPY_CHART_DIMENSIONS_PROPER_CASE");

        /// <summary>
        /// Paired with BtnCopyChartDimensionsExcel above in the same region.
        /// </summary>
        internal static readonly ILocalizedString
            BtnPasteChartDimensionsExcel = new TranslationsLocalizedString("PASTE_CHART_DIMENSIONS_PROPER_CASE");

        // Default button

        internal static Func<string> btnDefaultCharts = () => Translations.CREATE_CHARTS_PROPER_CASE;

        // Menu button

        internal static Func<string> menuCharts = () => string.Empty;

        // Menu items

        internal static readonly ILocalizedString
            BtnCreateMekkoChart = new TranslationsLocalizedString("CREATE_MEKKO_CHART_PROPER_CASE");

        /// <summary>
        /// One ILocalizedString per chart type. Each new chart item needs its own key string passed
        /// to TranslationsLocalizedString.
        /// </summary>
        internal static readonly ILocalizedString
            BtnCreateSankeyChart = new TranslationsLocalizedString("CREATE_SANKEY_CHART_PROPER_CASE");

        /// <summary>
        /// The key text and the field name are kept in step by hand, since nothing ties them
        /// together.
        /// </summary>
        internal static readonly ILocalizedString
            BtnCreateWaterfallChart = new TranslationsLocalizedString("CREATE_WATERFALL_CHART_PROPER_CASE");

        /// <summary>
        /// Last item of the Charts menu items in this region.
        /// </summary>
        internal static readonly ILocalizedString
            BtnCreateTornadoChart = new TranslationsLocalizedString("CREATE_TORNADO_CHART_PROPER_CASE");

        #endregion

        #region Move

        /// <summary>
        /// The Move region holds two default-button, menu-button and menu-item sets, one for swap
        /// and one for flip. Only the menu and group entries are delegates.
        /// </summary>
        internal static Func<string> groupMove = () => string.Empty;

        // Default button

        internal static readonly ILocalizedString
            BtnDefaultSwap = new TranslationsLocalizedString("SWAP_POSITIONS_PROPER_CASE");

        // Menu button

        internal static Func<string> menuSwap = () => string.Empty;

        // Menu items

        internal static readonly ILocalizedString
            BtnSwapFormat = new TranslationsLocalizedString("SWAP_FORMAT_ONLY_PROPER_CASE");

        // Default button

        internal static readonly ILocalizedString
            BtnDefaultFlip = new TranslationsLocalizedString("FLIP_PROPER_CASE");

        // Menu button

        internal static Func<string> menuFlip = () => string.Empty;

        // Menu items

        internal static readonly ILocalizedString
            BtnFlipVertically = new TranslationsLocalizedString("FLIP_COLUMNS_PROPER_CASE");

        /// <summary>
        /// The key used here is FLIP_ROWS_PROPER_CASE. The key string, not the field name, decides
        /// which translation is looked up.
        /// </summary>
        internal static readonly ILocalizedString
            BtnFlipHorizontally = new TranslationsLocalizedString("FLIP_ROWS_PROPER_CASE");

        /// <summary>
        /// Declared after the flip items in the same menu-items block.
        /// </summary>
        internal static readonly ILocalizedString
            BtnTranspose = new TranslationsLocalizedString("TRANSPOSE_PROPER_CASE");

        #endregion

        #region Merge

        /// <summary>
        /// Returns empty text, as the other group delegates do.
        /// </summary>
        internal static Func<string> groupMerge = () => string.Empty;

        /// <summary>
        /// The Merge region has no default button or menu delegate; its three fields are plain
        /// ILocalizedString items.
        /// </summary>
        internal static readonly ILocalizedString
            BtnCenterAcrossSelection = new TranslationsLocalizedString("CENTER_ACROSS_PROPER_CASE");

        /// <summary>
        /// Built from its own key, separate from the other merge items.
        /// </summary>
        internal static readonly ILocalizedString
            BtnMergedCellsManager = new TranslationsLocalizedString("MERGED_CELLS_PROPER_CASE");

        /// <summary>
        /// Last of the three Merge items.
        /// </summary>
        internal static readonly ILocalizedString
            BtnConcatenate = new TranslationsLocalizedString("CONCATENATE_PROPER_CASE");

        #endregion

        #region Characters

        /// <summary>
        /// The Characters region is named by its region, but its group delegate is groupText.
        /// </summary>
        internal static Func<string> groupText = () => string.Empty;

        // Default button

        internal static readonly ILocalizedString
            BtnDefaultCharacters = new TranslationsLocalizedString("ADD_OR_REMOVE_CHARACTERS_PROPER_CASE");

        // Menu button

        internal static Func<string> menuCharacters = () => string.Empty;

        // Menu items

        internal static readonly ILocalizedString
            BtnCharactersAdd = new TranslationsLocalizedString("ADD_CHARACTERS_PROPER_CASE");

        /// <summary>
        /// Paired with BtnCharactersAdd. Both are menu items under menuCharacters.
        /// </summary>
        internal static readonly ILocalizedString
            BtnCharactersRemove = new TranslationsLocalizedString("REMOVE_CHARACTERS_PROPER_CASE");

        #endregion

        #region Change Case

        // Default button

        internal static Func<string> btnDefaultCase = () => Translations.CHANGE_CASE_PROPER_CASE;

        // Menu button

        internal static Func<string> menuCase = () => string.Empty;

        // Menu items

        internal static Func<string>
            btnCaseLower = () => Translations.LOWER_CASE_PROPER_CASE;

        /// <summary>
        /// The Change Case region has no group delegate of its own, and all its items are delegates
        /// that read a Translations property on each call.
        /// </summary>
        internal static Func<string>
            btnCaseUpper = () => Translations.UPPER_CASE_PROPER_CASE;

        /// <summary>
        /// Reads Translations.PROPER_CASE, the one property in this region without the _PROPER_CASE
        /// suffix added to its name.
        /// </summary>
        internal static Func<string>
            btnCaseProper = () => Translations.PROPER_CASE;

        /// <summary>
        /// Invoked afresh each time, so it returns whatever Translations.SENTENCE_CASE_PROPER_CASE
        /// gives at that moment.
        /// </summary>
        internal static Func<string>
            btnCaseSentence = () => Translations.SENTENCE_CASE_PROPER_CASE;

        /// <summary>
        /// Last item of the case menu.
        /// </summary>
        internal static Func<string>
            btnToggleCase = () => Translations.TOGGLE_CASE_PROPER_CASE;

        #endregion

        #region Format

        /// <summary>
        /// Empty group text for the Format region, which holds three sets: numbers, currency and
        /// date.
        /// </summary>
        internal static Func<string> groupFormat = () => string.Empty;

        // Default button

        internal static Func<string> btnDefaultFormatNumbers = () => Translations.FORMAT_NUMBERS_PROPER_CASE;

        // Menu button

        internal static Func<string> menuFormatNumbers = () => string.Empty;

        // Menu items

        internal static Func<string> btnFormatAsNumbers = () => Translations.FORMAT_AS_NUMBERS_PROPER_CASE;

        /// <summary>
        /// The number-scale items read fixed Translations properties and take no culture argument,
        /// unlike the currency and date items below.
        /// </summary>
        internal static Func<string> btnFormatAsThousands = () => Translations.FORMAT_AS_THOUSANDS_PROPER_CASE;

        /// <summary>
        /// Same pattern as the thousands item, with its own Translations property.
        /// </summary>
        internal static Func<string> btnFormatAsMillions = () => Translations.FORMAT_AS_MILLIONS_PROPER_CASE;

        /// <summary>
        /// Last of the plain scale items before the percentage ones.
        /// </summary>
        internal static Func<string> btnFormatAsBillions = () => Translations.FORMAT_AS_BILLIONS_PROPER_CASE;

        /// <summary>
        /// Still a plain property read with no formatting step.
        /// </summary>
        internal static Func<string>
            btnFormatAsPercentagePoints = () => Translations.FORMAT_AS_PERCENTAGE_POINTS_PROPER_CASE;

        /// <summary>
        /// Ends the number-format menu items.
        /// </summary>
        internal static Func<string>
            btnFormatAsPercentageBasePoints = () => Translations.FORMAT_AS_PERCENTAGE_BASE_POINTS_PROPER_CASE;

        // Default button

        internal static Func<string> btnDefaultFormatCurrency = () => Translations.FORMAT_CURRENCY_PROPER_CASE;

        // Menu button

        internal static Func<string> menuFormatCurrency = () => string.Empty;

        // Menu items

        internal static Func<string>
            btnFormatCurrency = () => string.Format(Translations.FORMAT_AS_X_PROPER_CASE,
                NumberFormatInfo.CurrentInfo.CurrencySymbol);

        /// <summary>
        /// On each call the delegate passes NumberFormatInfo.CurrentInfo.CurrencySymbol, taken from
        /// the thread's current culture, to string.Format. For example, under a culture whose
        /// symbol is "$", "$" fills placeholder {0} of the translated format. A different culture
        /// on a later call gives a different symbol.
        /// </summary>
        internal static Func<string>
            btnFormatCurrencyAsThousands = () => string.Format(Translations.FORMAT_AS_THOUSANDS_X_PROPER_CASE,
                NumberFormatInfo.CurrentInfo.CurrencySymbol);

        /// <summary>
        /// Same formatting as the thousands variant. A malformed placeholder in the translated text
        /// makes string.Format throw FormatException when the delegate is invoked, not when the
        /// class loads.
        /// </summary>
        internal static Func<string>
            btnFormatCurrencyAsMillions = () => string.Format(Translations.FORMAT_AS_MILLIONS_X_PROPER_CASE,
                NumberFormatInfo.CurrentInfo.CurrencySymbol);

        /// <summary>
        /// Last currency item. It uses the same culture lookup on each invocation.
        /// </summary>
        internal static Func<string>
            btnFormatCurrencyAsBillions = () => string.Format(Translations.FORMAT_AS_BILLIONS_X_PROPER_CASE,
                NumberFormatInfo.CurrentInfo.CurrencySymbol);

        // Default button

        internal static Func<string> btnDefaultFormatDate = () => Translations.FORMAT_DATE_PROPER_CASE;

        // Menu button

        internal static Func<string> menuFormatDate = () => string.Empty;

        // Menu items
        internal static Func<string> btnFormatDateAsYyyyMmDd =
            () => string.Format(Translations.FORMAT_AS_YYYYXMMXDD_PROPER_CASE,
                DateTimeFormatInfo.CurrentInfo?.DateSeparator);

        /// <summary>
        /// The separator comes from DateTimeFormatInfo.CurrentInfo through a null-conditional read.
        /// If that yields null, string.Format renders the argument as empty text, so the format is
        /// filled with nothing rather than throwing.
        /// </summary>
        internal static Func<string> btnFormatDateAsDdMmYyyy =
            () => string.Format(Translations.FORMAT_AS_DDXMMXYYYY_PROPER_CASE,
                DateTimeFormatInfo.CurrentInfo?.DateSeparator);

        /// <summary>
        /// Same as the other pattern-based date items. For a culture whose DateSeparator is "/",
        /// "/" is inserted wherever the translated format places {0}.
        /// </summary>
        internal static Func<string> btnFormatDateAsMmDdYyyy =
            () => string.Format(Translations.FORMAT_AS_MMXDDXYYYY_PROPER_CASE,
                DateTimeFormatInfo.CurrentInfo?.DateSeparator);

        /// <summary>
        /// Unlike the three items above, this one takes no separator and returns the Translations
        /// property unchanged.
        /// </summary>
        internal static Func<string> btnFormatDateAsLongDate
            = () => Translations.FORMAT_AS_LONG_DATE_PROPER_CASE;

        #endregion

        #region Cells

        /// <summary>
        /// The three border items are declared before groupCells but belong to the same Cells
        /// region.
        /// </summary>
        internal static readonly ILocalizedString
            BtnVerticalBorders = new TranslationsLocalizedString("VERTICAL_BORDERS_PROPER_CASE");

        /// <summary>
        /// Built the same way as BtnVerticalBorders, with its own key.
        /// </summary>
        internal static readonly ILocalizedString
            BtnHorizontalBorders = new TranslationsLocalizedString("HORIZONTAL_BORDERS_PROPER_CASE");

        /// <summary>
        /// Last of the border items.
        /// </summary>
        internal static readonly ILocalizedString
            BtnAllBorders = new TranslationsLocalizedString("ALL_BORDERS_PROPER_CASE");

        /// <summary>
        /// Group text for Cells. Directly below, menuSelect returns a translated string where most
        /// other menu delegates return empty text.
        /// </summary>
        internal static Func<string> groupCells = () => string.Empty;

        // Default button

        internal static readonly ILocalizedString
            BtnDefaultSelect = new TranslationsLocalizedString("SELECT_CELLS_MEETING_SPECIFIED_CONDITION_PROPER_CASE");

        // Menu button

        internal static Func<string> menuSelect = () => Translations.SELECT_CELLS_MEETING_SPECIFIED_CONDITION_PROPER_CASE;

        // Menu items

        internal static readonly ILocalizedString
            BtnSelectFillColor =
                new TranslationsLocalizedString("SELECT_CELLS_WITH_SAME_FILL_COLOR_PROPER_CASE");

        /// <summary>
        /// The select items all use SELECT_... keys built with TranslationsLocalizedString, except
        /// for the menu delegate above.
        /// </summary>
        internal static readonly ILocalizedString
            BtnSelectTextColor =
                new TranslationsLocalizedString("SELECT_CELLS_WITH_SAME_TEXT_COLOR_PROPER_CASE");

        /// <summary>
        /// The bold, italic and underline items each use a separate key rather than one shared
        /// formatted string.
        /// </summary>
        internal static readonly ILocalizedString
            BtnSelectBold = new TranslationsLocalizedString("SELECT_CELLS_WITH_BOLD_TEXT_PROPER_CASE");

        /// <summary>
        /// Same pattern as BtnSelectBold.
        /// </summary>
        internal static readonly ILocalizedString
            BtnSelectItalic = new TranslationsLocalizedString("SELECT_CELLS_WITH_ITALIC_TEXT_PROPER_CASE");

        /// <summary>
        /// Same pattern as BtnSelectBold.
        /// </summary>
        internal static readonly ILocalizedString
            BtnSelectUnderline = new TranslationsLocalizedString("SELECT_CELLS_WITH_UNDERLINED_TEXT_PROPER_CASE");

        /// <summary>
        /// Built from its own key string.
        /// </summary>
        internal static readonly ILocalizedString
            BtnSelectVisible = new TranslationsLocalizedString("SELECT_VISIBLE_CELLS_PROPER_CASE");

        /// <summary>
        /// Built from its own key string.
        /// </summary>
        internal static readonly ILocalizedString
            BtnSelectMergedCells = new TranslationsLocalizedString("SELECT_MERGED_CELLS_PROPER_CASE");

        /// <summary>
        /// Built from its own key string.
        /// </summary>
        internal static readonly ILocalizedString
            BtnShowAllCells = new TranslationsLocalizedString("SHOW_ALL_CELLS_PROPER_CASE");

        /// <summary>
        /// Final item of the Cells region.
        /// </summary>
        internal static readonly ILocalizedString
            BtnCreateLinkedPicture = new TranslationsLocalizedString("CREATE_LINKED_PICTURE_PROPER_CASE");

        #endregion

        #region Clean

        /// <summary>
        /// The Clean region has only a group delegate and menu items, with no default button or
        /// menu delegate.
        /// </summary>
        internal static Func<string> groupClean = () => string.Empty;

        // Menu items

        internal static readonly ILocalizedString
            BtnDeleteEmptyCells = new TranslationsLocalizedString("DELETE_EMPTY_CELLS_PROPER_CASE");

        /// <summary>
        /// Second and last Clean item.
        /// </summary>
        internal static readonly ILocalizedString
            BtnCleanFormulas = new TranslationsLocalizedString("CLEAN_FORMULAS_PROPER_CASE");

        #endregion

        #region Data

        /// <summary>
        /// Empty group text for Data.
        /// </summary>
        internal static Func<string> groupData = () => string.Empty;

        /// <summary>
        /// Built from its own key string.
        /// </summary>
        internal static readonly ILocalizedString
            BtnCopyPasteVisibleCells = new TranslationsLocalizedString("COPY_PASTE_VISIBLE_CELLS_ONLY_PROPER_CASE");

        /// <summary>
        /// The key is spelled UNPIVOT_TABLE_PROPER_CASE, while the field is BtnUnPivotTable, so
        /// searching by field name will not find the key.
        /// </summary>
        internal static readonly ILocalizedString
            BtnUnPivotTable = new TranslationsLocalizedString("UNPIVOT_TABLE_PROPER_CASE");

        #endregion

        #region Preferences

        /// <summary>
        /// Empty group text for Preferences.
        /// </summary>
        internal static Func<string> groupPreferences = () => string.Empty;

        /// <summary>
        /// Each toggle item uses one key for both states. Nothing here switches the text between on
        /// and off.
        /// </summary>
        internal static readonly ILocalizedString
            BtnPointerOnOff = new TranslationsLocalizedString("POINTER_ON_OFF_PROPER_CASE");

        /// <summary>
        /// Same single-key pattern as BtnPointerOnOff.
        /// </summary>
        internal static readonly ILocalizedString
            BtnAutoFitOnOff = new TranslationsLocalizedString("AUTOFIT_ON_OFF_PROPER_CASE");

        /// <summary>
        /// Same single-key pattern as BtnPointerOnOff.
        /// </summary>
        internal static readonly ILocalizedString
            BtnCalendarOnOff = new TranslationsLocalizedString("CALENDAR_ON_OFF_PROPER_CASE");

        #endregion

        #region Formulas

        /// <summary>
        /// Empty group text for Formulas.
        /// </summary>
        internal static Func<string> groupFormulas = () => string.Empty;

        /// <summary>
        /// The key is split onto its own line only because of its length; it is still one string
        /// argument.
        /// </summary>
        internal static readonly ILocalizedString
            BtnChangeAbsoluteRelative =
                new TranslationsLocalizedString("CONVERT_FORMULAS_ABSOLUTE_OR_RELATIVE_PROPER_CASE");

        /// <summary>
        /// Built from its own key string.
        /// </summary>
        internal static readonly ILocalizedString
            BtnCalculateSelection = new TranslationsLocalizedString("CALCULATE_SELECTION_PROPER_CASE");

        /// <summary>
        /// Built from its own key string.
        /// </summary>
        internal static readonly ILocalizedString
            BtnAdvancedFunctions = new TranslationsLocalizedString("ADVANCED_FUNCTIONS_PROPER_CASE");

        /// <summary>
        /// The field name and its key, TOGGLE_BETWEEN_EDIT_AND_AUDIT_MODES_PROPER_CASE, use
        /// different wording, so the text shown follows the key.
        /// </summary>
        internal static readonly ILocalizedString
            BtnEditDirectlyInCells = new TranslationsLocalizedString("TOGGLE_BETWEEN_EDIT_AND_AUDIT_MODES_PROPER_CASE");

        /// <summary>
        /// Last item of the Formulas region.
        /// </summary>
        internal static readonly ILocalizedString
            BtnPasteExactFormula = new TranslationsLocalizedString("PASTE_EXACT_FORMULA_PROPER_CASE");

        #endregion

        #region File

        /// <summary>
        /// The File region follows the default-button, menu-button and menu-items layout used for
        /// save and send.
        /// </summary>
        internal static Func<string> groupFile = () => string.Empty;

        // Default button

        internal static readonly ILocalizedString
            BtnDefaultSaveAndSend = new TranslationsLocalizedString("SAVE_AND_SEND_PROPER_CASE");

        // Menu button

        internal static Func<string> menuSaveAndSend = () => string.Empty;

        // Menu items

        internal static readonly ILocalizedString
            BtnFileSendAsAttachment = new TranslationsLocalizedString("SEND_AS_ATTACHMENT_PROPER_CASE");

        /// <summary>
        /// Built from its own key string.
        /// </summary>
        internal static readonly ILocalizedString
            BtnFileSaveWorkbook = new TranslationsLocalizedString("SAVE_WORKBOOK_PROPER_CASE");

        /// <summary>
        /// Built from its own key string.
        /// </summary>
        internal static readonly ILocalizedString
            BtnRenameWorkbook = new TranslationsLocalizedString("RENAME_WORKBOOK_PROPER_CASE");

        /// <summary>
        /// The add and remove password items are separate fields with separate keys.
        /// </summary>
        internal static readonly ILocalizedString
            BtnAddPassword = new TranslationsLocalizedString("ADD_PASSWORD_PROPER_CASE");

        /// <summary>
        /// Last field of the class.
        /// </summary>
        internal static readonly ILocalizedString
            BtnRemovePassword = new TranslationsLocalizedString("REMOVE_PASSWORD_PROPER_CASE");

        #endregion

    }
}
