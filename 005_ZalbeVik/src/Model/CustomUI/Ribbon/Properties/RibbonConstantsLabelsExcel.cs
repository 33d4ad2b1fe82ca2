/*
 * Supplies the display labels for a workbook ribbon through two kinds of static member.
 * ILocalizedString fields are built once, during type initialization, either from a
 * TranslationsLocalizedString given a key string or from NotLocalizedString.Empty(). Func<string>
 * fields instead read a Translations property each time they are invoked, so the text they return
 * follows whichever resource culture is active at the moment of the call. Some of these delegates
 * also insert the current culture's currency symbol or date separator into a translated pattern.
 * No member depends on another, so the order in which callers read them does not matter.
 */
#region using directives

using ZaltaVan.Model.FileTemplates;
using System;
using System.Globalization;
using PuCommon.Model;
using ZaltaVan.Model.Interfaces;
using PuTranslations.Properties;
using PuCommon.Model.Localization;

#endregion

namespace ZalbeVik.Model.CustomUI.Ribbon.Properties
{
    // ReSharper disable once InconsistentNaming
    internal class RibbonConstantsLabelsExcel
    {
        #region functions

        /// <summary>
        /// Every member is static, so an instance holds no state, and creating one has no effect on
        /// the labels.
        /// </summary>
        public RibbonConstantsLabelsExcel() { }

        #region help

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> groupHelp = () => Translations.HELP;

        #endregion

        #region command center

        /// <summary>
        /// Built with NotLocalizedString.Empty() and no translation key, unlike the two labels that
        /// follow it.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCommandCenter = NotLocalizedString.Empty();
        /// <summary>
        /// The key string is stored in a single instance that is created once and shared by every
        /// reader of this field.
        /// </summary>
        internal static readonly ILocalizedString BtnCommandCenter = new TranslationsLocalizedString("COMMAND_CENTER");
        internal static readonly ILocalizedString BtnExcelShortcuts = new TranslationsLocalizedString("KEYBOARD_SHORTCUTS");

        #endregion

        #region insert

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> groupInsert = () => Translations.INSERT;
        /// <summary>
        /// Sits with the insert group, whose header comes from the groupInsert delegate, while this
        /// label is a field fixed when the type is initialized.
        /// </summary>
        internal static readonly ILocalizedString BtnInsertExcelTemplates = new TranslationsLocalizedString("TEMPLATES");

        #endregion

        #region excel charts

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> groupCharts = () => Translations.CHARTS;
        /// <summary>
        /// Both chart-dimension labels carry no translation key.
        /// </summary>
        internal static readonly ILocalizedString BtnCopyChartDimensionsExcel = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnPasteChartDimensionsExcel = NotLocalizedString.Empty();

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> btnDefaultCharts = () => Translations.CHARTS;
        /// <summary>
        /// The four chart-creation labels are keyed separately, so each name can be translated on
        /// its own.
        /// </summary>
        internal static readonly ILocalizedString BtnCreateMekkoChart = new TranslationsLocalizedString("CREATE_MEKKO_CHART");
        internal static readonly ILocalizedString BtnCreateSankeyChart = new TranslationsLocalizedString("CREATE_SANKEY_CHART");
        internal static readonly ILocalizedString BtnCreateWaterfallChart = new TranslationsLocalizedString("CREATE_WATERFALL_CHART");
        internal static readonly ILocalizedString BtnCreateTornadoChart = new TranslationsLocalizedString("CREATE_TORNADO_CHART");

        #endregion excel charts

        #region move

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> groupMove = () => Translations.MOVE;
        /// <summary>
        /// The default swap label sits beside a "format only" variant that has its own key.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSwap = new TranslationsLocalizedString("SWAP");
        internal static readonly ILocalizedString BtnSwapFormat = new TranslationsLocalizedString("SWAP_FORMAT_ONLY");

        /// <summary>
        /// Both the default flip label and its two variants are keyed; the vertical variant uses
        /// the FLIP_COLUMNS key and the horizontal one uses FLIP_ROWS.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultFlip = new TranslationsLocalizedString("FLIP");
        internal static readonly ILocalizedString BtnFlipVertically = new TranslationsLocalizedString("FLIP_COLUMNS");
        internal static readonly ILocalizedString BtnFlipHorizontally = new TranslationsLocalizedString("FLIP_ROWS");

        /// <summary>
        /// Stands alone in the move group, with no default label paired with it.
        /// </summary>
        internal static readonly ILocalizedString BtnTranspose = new TranslationsLocalizedString("TRANSPOSE");

        #endregion

        #region merge

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> groupMerge = () => Translations.MERGE;
        /// <summary>
        /// The three merge-group labels are keyed and are fixed once the type is initialized.
        /// </summary>
        internal static readonly ILocalizedString BtnCenterAcrossSelection = new TranslationsLocalizedString("CENTER_ACROSS");
        internal static readonly ILocalizedString BtnMergedCellsManager = new TranslationsLocalizedString("MERGED_CELLS");
        internal static readonly ILocalizedString BtnConcatenate = new TranslationsLocalizedString("CONCATENATE");

        #endregion

        #region text

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> groupText = () => Translations.TEXT;
        /// <summary>
        /// The default characters label plus its add and remove variants.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultCharacters = new TranslationsLocalizedString("CHARACTERS");
        internal static readonly ILocalizedString BtnCharactersAdd = new TranslationsLocalizedString("ADD_CHARACTERS");
        internal static readonly ILocalizedString BtnCharactersRemove = new TranslationsLocalizedString("REMOVE_CHARACTERS");

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> btnDefaultCase = () => Translations.CHANGE_CASE;
        /// <summary>
        /// Unlike the readonly fields, the case delegates can be reassigned, and each call reads
        /// Translations again rather than returning a value stored earlier.
        /// </summary>
        internal static Func<string> btnCaseLower = () => Translations.LOWER_CASE;
        internal static Func<string> btnCaseUpper = () => Translations.UPPER_CASE;
        internal static Func<string> btnCaseProper = () => Translations.PROPER_CASE;
        internal static Func<string> btnCaseSentence = () => Translations.SENTENCE_CASE;
        internal static Func<string> btnToggleCase = () => Translations.TOGGLE_CASE;

        #endregion

        #region excel format

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> groupFormat = () => Translations.FORMAT;

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> btnDefaultFormatNumbers = () => Translations.FORMAT_NUMBERS;
        /// <summary>
        /// The number-scaling labels are plain lookups with no culture data inserted.
        /// </summary>
        internal static Func<string> btnFormatAsNumbers = () => Translations.FORMAT_AS_NUMBERS;
        internal static Func<string> btnFormatAsThousands = () => Translations.FORMAT_AS_THOUSANDS;
        internal static Func<string> btnFormatAsMillions = () => Translations.FORMAT_AS_MILLIONS;
        internal static Func<string> btnFormatAsBillions = () => Translations.FORMAT_AS_BILLIONS;
        internal static Func<string> btnFormatAsPercentagePoints = () => Translations.FORMAT_AS_PERCENTAGE_POINTS;
        internal static Func<string> btnFormatAsPercentageBasePoints = () => Translations.FORMAT_AS_PERCENTAGE_BASE_POINTS;

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> btnDefaultFormatCurrency = () => Translations.FORMAT_CURRENCY;
        /// <summary>
        /// NumberFormatInfo.CurrentInfo is read on every call, so the symbol follows the thread
        /// culture at that moment. For example, if the culture's symbol is "€", string.Format
        /// places "€" at index {0} of FORMAT_AS_X. Because only one argument is passed, a pattern
        /// that names {1} or higher throws a FormatException.
        /// </summary>
        internal static Func<string> btnFormatCurrency = () => string.Format(Translations.FORMAT_AS_X, NumberFormatInfo.CurrentInfo.CurrencySymbol);

        /// <summary>
        /// These follow the same steps as btnFormatCurrency, each with its own translated pattern
        /// and the same single argument at index {0}.
        /// </summary>
        internal static Func<string> btnFormatCurrencyAsThousands = () => string.Format(Translations.FORMAT_AS_THOUSANDS_X, NumberFormatInfo.CurrentInfo.CurrencySymbol);
        internal static Func<string> btnFormatCurrencyAsMillions = () => string.Format(Translations.FORMAT_AS_MILLIONS_X, NumberFormatInfo.CurrentInfo.CurrencySymbol);
        internal static Func<string> btnFormatCurrencyAsBillions = () => string.Format(Translations.FORMAT_AS_BILLIONS_X, NumberFormatInfo.CurrentInfo.CurrencySymbol);

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> btnDefaultFormatDate = () => Translations.FORMAT_DATE;
        /// <summary>
        /// The null-conditional operator passes null if CurrentInfo is missing, and string.Format
        /// writes a null argument as an empty string. The pattern's {0} then receives nothing
        /// instead of a separator. When a separator such as "/" is present, it replaces {0} at
        /// every place the pattern uses it.
        /// </summary>
        internal static Func<string> btnFormatDateAsYyyyMmDd = () => string.Format(Translations.FORMAT_AS_YYYYXMMXDD, DateTimeFormatInfo.CurrentInfo?.DateSeparator);
        internal static Func<string> btnFormatDateAsDdMmYyyy = () => string.Format(Translations.FORMAT_AS_DDXMMXYYYY, DateTimeFormatInfo.CurrentInfo?.DateSeparator);
        internal static Func<string> btnFormatDateAsMmDdYyyy = () => string.Format(Translations.FORMAT_AS_MMXDDXYYYY, DateTimeFormatInfo.CurrentInfo?.DateSeparator);
        /// <summary>
        /// The long-date label needs no separator, so it is a direct lookup without string.Format.
        /// </summary>
        internal static Func<string> btnFormatDateAsLongDate = () => Translations.FORMAT_AS_LONG_DATE;

        #endregion

        #region grid lines

        /// <summary>
        /// The three border labels all carry no translation key, and this region has no group
        /// delegate.
        /// </summary>
        internal static readonly ILocalizedString BtnVerticalBorders = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnHorizontalBorders = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnAllBorders = NotLocalizedString.Empty();

        #endregion

        #region cells

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> groupCells = () => Translations.CELLS;
        /// <summary>
        /// The default label for the select-cells split button, with the keyed criteria that follow
        /// it.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSelect = new TranslationsLocalizedString("SELECT_CELLS");
        internal static readonly ILocalizedString BtnSelectFillColor = new TranslationsLocalizedString("SELECT_CELLS_WITH_SAME_FILL_COLOR");
        internal static readonly ILocalizedString BtnSelectTextColor = new TranslationsLocalizedString("SELECT_CELLS_WITH_SAME_TEXT_COLOR");
        internal static readonly ILocalizedString BtnSelectBold = new TranslationsLocalizedString("SELECT_CELLS_WITH_BOLD_TEXT");
        internal static readonly ILocalizedString BtnSelectItalic = new TranslationsLocalizedString("SELECT_CELLS_WITH_ITALIC_TEXT");
        internal static readonly ILocalizedString BtnSelectUnderline = new TranslationsLocalizedString("SELECT_CELLS_WITH_UNDERLINED_TEXT");
        /// <summary>
        /// The select-visible and select-merged labels use their own keys rather than the
        /// SELECT_CELLS_WITH_ prefix shared by the formatting criteria above.
        /// </summary>
        internal static readonly ILocalizedString BtnSelectVisible = new TranslationsLocalizedString("SELECT_VISIBLE_CELLS");
        internal static readonly ILocalizedString BtnSelectMergedCells = new TranslationsLocalizedString("SELECT_MERGED_CELLS");
        /// <summary>
        /// Placed in the cells region beside the select labels.
        /// </summary>
        internal static readonly ILocalizedString BtnShowAllCells = new TranslationsLocalizedString("SHOW_ALL_CELLS");

        /// <summary>
        /// Uses the LINKED_PICTURE_SHORT key.
        /// </summary>
        internal static readonly ILocalizedString BtnCreateLinkedPicture = new TranslationsLocalizedString("LINKED_PICTURE_SHORT");

        #endregion

        #region clean

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> groupClean = () => Translations.CLEANER;
        /// <summary>
        /// The two cleaner labels, whose group header comes from the CLEANER translation.
        /// </summary>
        internal static readonly ILocalizedString BtnDeleteEmptyCells = new TranslationsLocalizedString("DELETE_EMPTY_CELLS");
        internal static readonly ILocalizedString BtnCleanFormulas = new TranslationsLocalizedString("CLEAN_FORMULAS");

        #endregion

        #region data

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> groupData = () => Translations.DATA;
        /// <summary>
        /// The label uses the PASTE_VISIBLE_ONLY key, which differs from the field name.
        /// </summary>
        internal static readonly ILocalizedString BtnCopyPasteVisibleCells = new TranslationsLocalizedString("PASTE_VISIBLE_ONLY");
        /// <summary>
        /// Keyed as UNPIVOT.
        /// </summary>
        internal static readonly ILocalizedString BtnUnPivotTable = new TranslationsLocalizedString("UNPIVOT");

        #endregion

        #region preferences

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> groupPreferences = () => Translations.PREFERENCES;
        /// <summary>
        /// The three preference toggles each use a single keyword key.
        /// </summary>
        internal static readonly ILocalizedString BtnPointerOnOff = new TranslationsLocalizedString("POINTER");
        internal static readonly ILocalizedString BtnAutoFitOnOff = new TranslationsLocalizedString("AUTOFIT");
        internal static readonly ILocalizedString BtnCalendarOnOff = new TranslationsLocalizedString("CALENDAR");

        #endregion

        #region formulas

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> groupFormulas = () => Translations.FORMULAS;
        /// <summary>
        /// The keyed formula labels come first, followed by two fields with no key.
        /// </summary>
        internal static readonly ILocalizedString BtnChangeAbsoluteRelative = new TranslationsLocalizedString("ABSOLUTE_RELATIVE");
        internal static readonly ILocalizedString BtnCalculateSelection = new TranslationsLocalizedString("CALCULATE_SELECTION");
        internal static readonly ILocalizedString BtnAdvancedFunctions = new TranslationsLocalizedString("ADVANCED_FUNCTIONS");
        /// <summary>
        /// Both this label and BtnPasteExactFormula are built from NotLocalizedString.Empty().
        /// </summary>
        internal static readonly ILocalizedString BtnEditDirectlyInCells = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnPasteExactFormula = NotLocalizedString.Empty();

        #endregion

        #region file

        // ReSharper disable once MemberCanBePrivate.Global
        internal static Func<string> groupFile = () => Translations.FILE;
        /// <summary>
        /// The default save-and-send label has no key, while the five file actions below it are
        /// keyed.
        /// </summary>
        internal static readonly ILocalizedString BtnDefaultSaveAndSend = NotLocalizedString.Empty();
        internal static readonly ILocalizedString BtnFileSendAsAttachment = new TranslationsLocalizedString("SEND_WORKBOOK");
        internal static readonly ILocalizedString BtnFileSaveWorkbook = new TranslationsLocalizedString("SAVE_WORKBOOK");
        internal static readonly ILocalizedString BtnRenameWorkbook = new TranslationsLocalizedString("RENAME_WORKBOOK");
        /// <summary>
        /// The add-password and remove-password labels have separate keys.
        /// </summary>
        internal static readonly ILocalizedString BtnAddPassword = new TranslationsLocalizedString("ADD_PASSWORD");
        internal static readonly ILocalizedString BtnRemovePassword = new TranslationsLocalizedString("REMOVE_PASSWORD");

        #endregion

        #endregion
    }
}
