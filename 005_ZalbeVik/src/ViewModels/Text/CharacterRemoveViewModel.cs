/*
 * Removes unwanted characters from the text cells of an Excel range picked in a dialog, writing
 * each result back into its cell. Initialize stores the view and pre-fills the range from the
 * current selection, and the select command hides that view while a new range is picked. Every
 * option setter except case sensitivity re-announces CanExecute, which gates the OK command. OK
 * walks the range and, for each cell holding a string constant, applies the extra-space,
 * non-printing and custom-text steps in that order, then records feature usage and closes.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Excel;
using ZalbeVik.Views.Text;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Views.Helpers;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using ZalbeVik.Model;
using ZalbeVik.Model.Formula;
using ZalbeVik.Model.Helpers.Extensions;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.ViewModels.Common;
using PuCommon.Model.Enums;
using Newtonsoft.Json.Linq;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model.Logging;

namespace ZalbeVik.ViewModels.Text
{
    internal class CharacterRemoveViewModel : MainViewModel, IOkCancelCommand
    {
        /// <summary>
        /// Set by Initialize; the select command hides and re-shows this view, so Initialize has to
        /// run first.
        /// </summary>
        private CharacterRemoveView _characterRemoveView;
        private bool _isExtraSpaces;
        private bool _isLineBreaksAndNonPrintingCharacters;
        private bool _isCustomCharacters;
        private string _customCharacters;
        private bool _isCaseSensitive;

        public bool IsExtraSpaces
        {
            get => _isExtraSpaces;
            set
            {
                SetProperty(nameof(IsExtraSpaces), ref _isExtraSpaces, value);
                // CanExecute is computed, so each input it reads re-announces it to refresh OK's
                // enabled state.
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        public bool IsLineBreaksAndNonPrintingCharacters
        {
            get => _isLineBreaksAndNonPrintingCharacters;
            set
            {
                SetProperty(nameof(IsLineBreaksAndNonPrintingCharacters), ref _isLineBreaksAndNonPrintingCharacters, value);
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        public bool IsCustomCharacters
        {
            get => _isCustomCharacters;
            set
            {
                SetProperty(nameof(IsCustomCharacters), ref _isCustomCharacters, value);
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        public string CustomCharacters
        {
            get => _customCharacters;
            set
            {
                SetProperty(nameof(CustomCharacters), ref _customCharacters, value);
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        public bool IsCaseSensitive
        {
            get => _isCaseSensitive;
            set => SetProperty(nameof(IsCaseSensitive), ref _isCaseSensitive, value);
        }

        /// <summary>
        /// Null until a range is picked or pre-filled, and CanExecute stays false while it is null.
        /// </summary>
        private PuRange _puRange;
        public PuRange PuRange
        {
            get => _puRange;
            set
            {
                SetProperty(nameof(PuRange), ref _puRange, value);
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        private CustomRelayCommand _selectRangeCommand;
        public ICommand SelectRangeCommand
        {
            get
            {
                return _selectRangeCommand ?? (_selectRangeCommand = new CustomRelayCommand(() =>
                {
                    try
                    {
                        // Hidden so the sheet can be used for picking; the finally block shows it
                        // again modally on success, cancel and error.
                        _characterRemoveView.Hide();

                        var selectedRange = WorksheetManager.Instance.SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_REMOVE_CHARACTERS, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_REMOVE_CHARACTERS);

                        // Null means no range was chosen; returning still runs finally, so the
                        // dialog reopens with the previous range.
                        if (selectedRange == null)
                            return;

                        PuRange = selectedRange;
                        PuRange.Select();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                    finally
                    {
                        _characterRemoveView.ShowDialog();
                    }
                }));
            }
        }

        private CustomRelayCommand _okCommand;
        public ICommand OkCommand
        {
            get
            {
                return _okCommand ?? (_okCommand = new CustomRelayCommand(() =>
                {
                    WorksheetManager.Instance.ManipulateSheetContent(() =>
                    {
                        try
                        {
                            // Columns form the outer loop and rows the inner one, with exclusive
                            // upper bounds: StartColumn 2 and Columns 3 visit columns 2, 3 and 4.
                            for (var column = PuRange.StartColumn; column < PuRange.StartColumn + PuRange.Columns; column++)
                            {
                                for (var row = PuRange.StartRow; row < PuRange.StartRow + PuRange.Rows; row++)
                                {
                                    var cell = (Range)PuRange.Worksheet.Cells[row, column];

                                    // Only string values pass; numbers, booleans and empty cells
                                    // give null here and are left untouched.
                                    var cellValue = cell.Value2 as string;
                                    if (!string.IsNullOrEmpty(cellValue))
                                    {
                                        string f = cell.Formula;
                                        // Cells whose formula text starts with "=" are skipped, so
                                        // formulas are never replaced by cleaned text.
                                        if (string.IsNullOrEmpty(f) || !f.StartsWith("="))
                                        {
                                            if (IsExtraSpaces)
                                            {
                                                // Works on the trimmed copy, and the matches are
                                                // taken from the trimmed cellValue. Replacing from
                                                // the last match back to the first means each
                                                // Replace sees the match index it expects.
                                                var trimmedValue = cellValue.Trim();
                                                // Runs as many times as GetDoubleBlanksCount
                                                // reports, with index going from the last match down
                                                // to the first.
                                                for (var index = trimmedValue.GetDoubleBlanksCount() - 1; index >= 0; index--)
                                                {
                                                    // The pattern matches runs of two or more whitespace
                                                    // characters other than carriage return, line feed
                                                    // and vertical tab; for "a   b  c" it finds (1,3)
                                                    // and (5,2), and with a count of 2 the loop yields
                                                    // "a b c" by replacing the later run first.
                                                    var match = Regex.Match(cellValue.Trim(), @"[^(\S\r\v\n)]{2,}");
                                                    for (var i = 0; i < index; i++)
                                                        match = match.NextMatch();
                                                    trimmedValue = trimmedValue.Remove(match.Index, match.Length).Insert(match.Index, " ");
                                                }
                                                // Written even when no run is found, so leading and
                                                // trailing whitespace is removed whenever this
                                                // option is on.
                                                cell.Value2 = trimmedValue;
                                            }

                                            if (IsLineBreaksAndNonPrintingCharacters)
                                            {
                                                var fpa = FormulaParamAddress.Create(ExcelCellAddressHelpers.GetRangeAddress(column, row));

                                                var emptyCellIndex = 1;
                                                // Asks for an empty cell in column 11229 starting
                                                // from row 1; the row comes back through the ref
                                                // argument and is used on the next line.
                                                WorksheetManager.Instance.GetEmptyCell(emptyCellIndex, 11229, ref emptyCellIndex);
                                                var c = (Range)PuRange.Worksheet.Cells[emptyCellIndex, 11229];
                                                // Excel evaluates the formula from
                                                // FormulaHelper.Clean against the current cell text,
                                                // so this step sees the output of the extra-space
                                                // step.
                                                c.SetFormula(FormulaHelper.Clean(fpa));
                                                cell.Value2 = c.Value2;
                                                // Clearing the scratch cell leaves it empty for the
                                                // next cell's search.
                                                c.Clear();
                                            }

                                            if (IsCustomCharacters)
                                            {
                                                // This step starts from the current cell text, so
                                                // the result of an earlier step is kept.
                                                var current = Convert.ToString(cell.Value2);
                                                string newValue;
                                                // CustomCharacters is removed as one whole
                                                // substring, not a set of characters: for "abcAB"
                                                // and "ab" this branch gives "cAB", the escaped
                                                // case-insensitive regex gives "c".
                                                if (IsCaseSensitive) newValue = current.Replace(CustomCharacters, string.Empty);
                                                else newValue = Regex.Replace(current, Regex.Escape(CustomCharacters), string.Empty, RegexOptions.IgnoreCase);
                                                cell.Value2 = newValue;
                                            }
                                        }
                                    }
                                }
                            }

                            // Recorded only when the whole range was processed without an
                            // exception.
                            FeatureUsageHelper.Update("EXCEL.CHARACTERS.REMOVE");
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                        finally
                        {
                            // In finally, so the dialog closes after success and after a logged
                            // error alike.
                            Close?.Invoke();
                        }
                    });
                }));
            }
        }

        /// <summary>
        /// Needs a range plus at least one option; the custom option counts only with non-empty
        /// text, so ticking it alone leaves OK disabled.
        /// </summary>
        public bool CanExecute => PuRange != null && (IsExtraSpaces || IsLineBreaksAndNonPrintingCharacters || (IsCustomCharacters && !string.IsNullOrEmpty(CustomCharacters)));

        public void Initialize(CharacterRemoveView characterRemoveView)
        {
            _characterRemoveView = characterRemoveView;
            // Pre-fills from the current Excel selection; a null result keeps whatever range was
            // set before.
            var selectedRange = WorksheetManager.Instance.GetSelectedRange();
            if (selectedRange != null)
                PuRange = selectedRange;
        }

        public ImageSource RangeImage { get; } = ResourcesManager.GetImageSource("format_date_32x32.png");
    }
}
