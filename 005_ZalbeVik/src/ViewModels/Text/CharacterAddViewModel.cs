/*
 * Runs a dialog that inserts characters into the text of each cell of a source range and writes
 * the results into a destination range, either as live formulas or, once evaluated, as plain
 * values. Initialize stores the view and takes the source from the current selection, and setting
 * the source also proposes a destination. Each range-picking command hides the dialog, lets the
 * user choose cells on the sheet and then reopens the dialog. The characters come either from
 * typed text or from a characters range that is one cell or the same shape as the source, and
 * setting one of these clears the other. CanExecute gates the OK command, which walks the
 * destination cell by cell, pairs each cell with the source and characters cells at the same
 * offset, builds a SUBSTITUTE or LEFT/RIGHT formula for the chosen position mode and then closes
 * the dialog.
 */
using System;
using System.Windows.Input;
using System.Windows.Media;
using ZaltaVan.Model.Excel;
using ZalbeVik.Model;
using ZalbeVik.Model.Formula;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Helpers.Extensions;
using ZalbeVik.Views.Text;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Interfaces;
using Range = Microsoft.Office.Interop.Excel.Range;
using PuCommon.Model.Logging;

namespace ZalbeVik.ViewModels.Text
{
    /// <summary>
    /// Implements IOkCancelCommand through CanExecute and OkCommand. Close is invoked once the OK
    /// work ends, whether it succeeded or an exception was logged.
    /// </summary>
    internal class CharacterAddViewModel : MainViewModel, IOkCancelCommand
    {
        #region private properties

        /// <summary>
        /// The dialog window. The picker commands hide it and reopen it with ShowDialog, so
        /// Initialize must set it before any command runs.
        /// </summary>
        private CharacterAddView _characterAddView;

        /// <summary>
        /// Insert relative to the chosen position; defaults to after. OkCommand tests IsAddAfter
        /// before IsAddBefore, so if both were true the After branch would run. If neither were
        /// true, no destination cell would be written.
        /// </summary>
        private bool _isAddAfter = true;
        private bool _isAddBefore;

        /// <summary>
        /// Position mode flags, defaulting to N words. OkCommand checks them in the order N words,
        /// N characters, first occurrence, every occurrence, and acts on the first one that is
        /// true.
        /// </summary>
        private bool _isNWords = true;
        /// <summary>
        /// Starts at 0, which CanExecute rejects in N-words mode, so a count of at least 1 must be
        /// entered before OK is enabled.
        /// </summary>
        private int _nWordsCustomCharacters;

        private bool _isNCharacters;
        private int _nCharactersCustomCharacters;

        private bool _isFirstOccurrenceOf;
        private string _firstOccurrenceCustomCharacters;

        private bool _isEveryOccurrenceOf;
        private string _everyOccurrenceCustomCharacters;

        /// <summary>
        /// Output mode; defaults to values. With values, each cell first gets a formula and then
        /// has it overwritten by its own computed result. With formulas, the formula stays live.
        /// </summary>
        private bool _isInsertAsValues = true;
        private bool _isInsertAsFormulas;

        private bool _incoherentRangeCharactersSelection;

        #endregion

        #region public properties

        public bool IsAddAfter
        {
            get => _isAddAfter;
            set { SetProperty(ref _isAddAfter, value); }
        }

        public bool IsAddBefore
        {
            get => _isAddBefore;
            set { SetProperty(ref _isAddBefore, value); }
        }

        public bool IsNWords
        {
            get => _isNWords;
            set { SetProperty(ref _isNWords, value); }
        }

        public int NWordsCustomCharacters
        {
            get => _nWordsCustomCharacters;
            set
            {
                SetProperty(ref _nWordsCustomCharacters, value);
                // Re-raises CanExecute so the OK state is re-evaluated against the rule that the
                // count must be at least 1.
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        public bool IsNCharacters
        {
            get => _isNCharacters;
            set { SetProperty(ref _isNCharacters, value); }
        }

        public int NCharactersCustomCharacters
        {
            get => _nCharactersCustomCharacters;
            set
            {
                SetProperty(ref _nCharactersCustomCharacters, value);
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        public bool IsFirstOccurrenceOf
        {
            get => _isFirstOccurrenceOf;
            set { SetProperty(ref _isFirstOccurrenceOf, value); }
        }

        public string FirstOccurrenceCustomCharacters
        {
            get => _firstOccurrenceCustomCharacters;
            set
            {
                SetProperty(ref _firstOccurrenceCustomCharacters, value);
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        public bool IsEveryOccurrenceOf
        {
            get => _isEveryOccurrenceOf;
            set { SetProperty(ref _isEveryOccurrenceOf, value); }
        }

        public string EveryOccurrenceCustomCharacters
        {
            get => _everyOccurrenceCustomCharacters;
            set
            {
                SetProperty(ref _everyOccurrenceCustomCharacters, value);
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        public bool IsInsertAsValues
        {
            get => _isInsertAsValues;
            set { SetProperty(ref _isInsertAsValues, value); }
        }

        public bool IsInsertAsFormulas
        {
            get => _isInsertAsFormulas;
            set { SetProperty(ref _isInsertAsFormulas, value); }
        }

        /// <summary>
        /// Set only by the CanExecute getter. Raising ForegroundCharactersToAdd lets the characters
        /// field turn red while the characters range has the wrong shape.
        /// </summary>
        public bool IncoherentRangeCharactersSelection
        {
            get => _incoherentRangeCharactersSelection;
            set
            {
                SetProperty(ref _incoherentRangeCharactersSelection, value);
                RaisePropertyChangedMvvmLight(nameof(ForegroundCharactersToAdd));
            }
        }

        /// <summary>
        /// Hex colour strings for binding: red (#FF0000) when the characters range is incoherent,
        /// black otherwise.
        /// </summary>
        public string ForegroundCharactersToAdd => IncoherentRangeCharactersSelection ? "#FF0000" : "#000000";

        private PuRange _puRange;

        public PuRange PuRange
        {
            get => _puRange;
            set
            {
                SetProperty(ref _puRange, value);
                // A new source always replaces the destination with a freshly computed one and
                // discards any destination picked earlier. This call runs after the field is set
                // because UpdateRangeDestination reads PuRange without a null check, and the
                // callers in this class only assign non-null ranges.
                UpdateRangeDestination();
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        private PuRange _puRangeCharactersToAdd;

        public PuRange PuRangeCharactersToAdd
        {
            get => _puRangeCharactersToAdd;
            set
            {
                SetProperty(ref _puRangeCharactersToAdd, value);

                // Typed text and a characters range exclude each other, so a non-null range clears
                // the text. The text is cleared with string.Empty, which the CharactersToAdd
                // setter ignores, so the two setters do not bounce back and forth.
                if (value != null)
                {
                    CharactersToAdd = string.Empty;
                    RaisePropertyChangedMvvmLight(nameof(CanExecute));
                }
            }
        }

        private string _charactersToAdd;

        public string CharactersToAdd
        {
            get => _charactersToAdd;
            set
            {
                SetProperty(ref _charactersToAdd, value);

                // Non-empty text drops the characters range. Assigning null there skips that
                // setter's clearing branch, because the branch only runs for a non-null value.
                if (!string.IsNullOrEmpty(value))
                {
                    PuRangeCharactersToAdd = null;
                    RaisePropertyChangedMvvmLight(nameof(CanExecute));
                }
            }
        }

        public ImageSource RangeImage { get; } = ResourcesManager.GetImageSource("format_date_32x32.png");

        /// <summary>
        /// Rebuilds the source's address from its start cell and size. For example, start column 2,
        /// start row 5, 3 columns and 4 rows give columns 2 to 4 and rows 5 to 8. It then asks
        /// WorksheetManager for an empty range based on that address and the start cell, and stores
        /// the result as the destination.
        /// </summary>
        private void UpdateRangeDestination()
        {
            var puRange = PuRange.Create(ExcelCellAddressHelpers.GetRangeAddress(PuRange.StartColumn, PuRange.StartRow, PuRange.StartColumn + PuRange.Columns - 1, PuRange.StartRow + PuRange.Rows - 1));
            var emptyRange = WorksheetManager.Instance.GetEmptyRange(puRange, PuRange.StartRow, PuRange.StartColumn);
            PuRangeDestination = PuRange.Create(emptyRange);
        }

        private PuRange _puRangeDestination;

        public PuRange PuRangeDestination
        {
            get => _puRangeDestination;
            set => SetProperty(ref _puRangeDestination, value);
        }

        private CustomRelayCommand _selectRangeCommand;

        /// <summary>
        /// Hides the dialog while the user picks the source on the sheet. The finally block reopens
        /// it after a pick, after a cancel (the early return on null still runs finally) and after
        /// a logged exception. A cancelled pick leaves the current source unchanged.
        /// </summary>
        public ICommand SelectRangeCommand => _selectRangeCommand ?? (_selectRangeCommand = new CustomRelayCommand(() =>
        {
            try
            {
                _characterAddView.Hide();

                var puRange = WorksheetManager.Instance.SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_ADD_CHARACTERS, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_ADD_CHARACTERS);

                if (puRange == null)
                {
                    return;
                }

                PuRange = puRange;
                PuRange.Select();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                _characterAddView.ShowDialog();
            }
        }));

        private CustomRelayCommand _selectRangeCharactersCommand;

        /// <summary>
        /// Uses the same hide, pick and reopen pattern for the characters range. Assigning the
        /// range clears any typed characters through the property setter.
        /// </summary>
        public ICommand SelectRangeCharactersCommand => _selectRangeCharactersCommand ?? (_selectRangeCharactersCommand = new CustomRelayCommand(() =>
        {
            try
            {
                _characterAddView.Hide();

                var puRange = WorksheetManager.Instance.SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_CONTAINING_THE_CHARACTERS_TO_ADD, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_CONTAINING_THE_CHARACTERS_TO_ADD);

                if (puRange == null)
                {
                    return;
                }

                PuRangeCharactersToAdd = puRange;
                PuRangeCharactersToAdd.Select();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                _characterAddView.ShowDialog();
            }
        }));

        private CustomRelayCommand _selectDestinationRangeCommand;

        public ICommand SelectDestinationRangeCommand
        {
            // Lets the user replace the destination that UpdateRangeDestination proposed. The
            // choice holds until the source is picked again, which recomputes the destination.
            get { return _selectDestinationRangeCommand ?? (_selectDestinationRangeCommand = new CustomRelayCommand(() =>
            {
                try
                {
                    _characterAddView.Hide();

                    var puRange = WorksheetManager.Instance.SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE, Translations.SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE);

                    if (puRange == null)
                    {
                        return;
                    }

                    PuRangeDestination = puRange;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                finally
                {
                    _characterAddView.ShowDialog();
                }
            })); }
        }

        private CustomRelayCommand _okCommand;

        /// <summary>
        /// All sheet writes run inside the callback passed to
        /// WorksheetManager.ManipulateSheetContent. Exceptions are logged, not rethrown. Feature
        /// usage is recorded only after the loops finish, and the dialog is closed in every case.
        /// </summary>
        public ICommand OkCommand  => _okCommand ?? (_okCommand = new CustomRelayCommand(() =>
        {
            WorksheetManager.Instance.ManipulateSheetContent(() =>
            {
                try
                {
                    // source column and row
                    var characterAddressColumn = PuRangeCharactersToAdd?.StartColumn ?? 0;
                    // Without a characters range, this literal text is used for every cell. With a
                    // characters range, it is overwritten for each cell below.
                    var characterAddresses = CharactersToAdd;
                    // The source and characters counters move in step with the destination loops,
                    // so the destination cell at offset (row, column) reads the source cell at the
                    // same offset from the source's start.
                    var sourceColumn = PuRange.StartColumn;

                    // Example: destination D10:E11 with a source starting at A1 pairs D10 with A1,
                    // D11 with A2 and E10 with B1. The loop bounds come from the destination's
                    // size alone.
                    for (var destinationColumn = PuRangeDestination.StartColumn; destinationColumn < PuRangeDestination.StartColumn + PuRangeDestination.Columns; destinationColumn++)
                    {
                        // source column and row
                        var characterAddressRow = PuRangeCharactersToAdd?.StartRow ?? 0;
                        // The source row restarts at the top of the source for each new
                        // destination column, and so does the characters row just above.
                        var sourceRow = PuRange.StartRow;

                        for (var destinationRow = PuRangeDestination.StartRow; destinationRow < PuRangeDestination.StartRow + PuRangeDestination.Rows; destinationRow++)
                        {
                            var destinationCell = (Range) PuRangeDestination.Worksheet.Cells[destinationRow, destinationColumn];
                            // Builds a sheet-qualified reference to the current source cell so the
                            // formula still points at the source when the destination is on
                            // another sheet. Apostrophes in the sheet name are doubled, so a sheet
                            // named Q1's data becomes 'Q1''s data'!.
                            var fpAddress = FormulaParamAddress.Create($"'{PuRange.Worksheet.Name.Replace("'", "''")}'!" + ExcelCellAddressHelpers.GetRangeAddress(sourceColumn, sourceRow));

                            if (PuRangeCharactersToAdd != null)
                            {
                                // A single-cell characters range is reused for every source cell,
                                // while a range of the source's shape supplies the cell at the
                                // same offset. With no characters range, both character counters
                                // start at 0, but they are only read inside this branch.
                                characterAddresses = PuRangeCharactersToAdd.Rows == 1 && PuRangeCharactersToAdd.Columns == 1
                                    ? ExcelCellAddressHelpers.GetRangeAddress(PuRangeCharactersToAdd.StartColumn, PuRangeCharactersToAdd.StartRow)
                                    : ExcelCellAddressHelpers.GetRangeAddress(characterAddressColumn, characterAddressRow);
                                if (IsInsertAsValues)
                                {
                                    // For value inserts the characters cell is read as text from
                                    // the characters range's own sheet.
                                    characterAddresses = Convert.ToString((object) PuRangeCharactersToAdd.Worksheet.Range[characterAddresses].Value2);
                                }
                                else if (IsInsertAsFormulas)
                                {
                                    // A formula names the characters range's sheet, as the
                                    // destination may be on another one.
                                    characterAddresses = $"'{PuRangeCharactersToAdd.Worksheet.Name.Replace("'", "''")}'!" + characterAddresses;
                                }
                            }

                            // Each branch below sets a formula built from fpAddress, an old text
                            // to find and a new text that combines the old text with the
                            // characters. With a characters range in formula mode, the new text is
                            // a cell reference (FormulaParamAddress) rather than a string literal,
                            // so the result follows later edits to that cell.
                            if (IsAddAfter)
                            {
                                if (IsNWords)
                                {
                                    // After N words: the Nth space is the one that follows word N,
                                    // so SUBSTITUTE replaces only that instance. For example, N =
                                    // 2 in 'one two three' targets the space after 'two'. If the
                                    // text holds fewer than N spaces, SUBSTITUTE returns it
                                    // unchanged.
                                    var oldFormulaParam = FormulaParamStr.Create(" ");
                                    var newFormulaParam = PuRangeCharactersToAdd != null && IsInsertAsFormulas
                                        ? (FormulaParamStrBase) FormulaParamAddress.Create(oldFormulaParam, characterAddresses)
                                        : FormulaParamStr.Create(" ", characterAddresses);
                                    var instanceNumber = FormulaParamInt.Create(NWordsCustomCharacters);

                                    var newFormula = FormulaHelper.Substitute(fpAddress, oldFormulaParam, newFormulaParam, instanceNumber);
                                    destinationCell.SetFormula(newFormula);

                                    if (IsInsertAsValues)
                                    {
                                        // Reading Value2 and writing it back replaces the formula
                                        // just set with its computed result, which is how the
                                        // values mode is produced. The same step recurs in each
                                        // branch below.
                                        destinationCell.Value2 = destinationCell.Value2;
                                    }
                                }
                                else if (IsNCharacters)
                                {
                                    // LEN and RIGHT sit inside a larger expression, so the first
                                    // character of each helper result is dropped. leftValue keeps
                                    // its own first character because it opens the formula text.
                                    var lenAddress = FormulaHelper.Len(fpAddress).Substring(1);
                                    // With N = 3 and 'abcdef', this gives LEFT(...,3) = 'abc' and
                                    // RIGHT(...,6-3) = 'def', so the result is 'abc', then the
                                    // characters, then 'def'.
                                    var rightAddress = FormulaHelper.Right(fpAddress, FormulaParamAddress.Create($"{lenAddress}-{NCharactersCustomCharacters}")).Substring(1);
                                    var nCharsFront = FormulaParamInt.Create(NCharactersCustomCharacters);
                                    var leftValue = FormulaHelper.Left(fpAddress, nCharsFront);
                                    // With a characters range in formula mode, CombineAddresses
                                    // joins the three parts so the middle part stays a reference.
                                    // Otherwise the characters, either typed text or the value
                                    // read from the characters cell, are put in double quotes as a
                                    // literal.
                                    var newFormula = PuRangeCharactersToAdd != null && IsInsertAsFormulas
                                        ? FormulaHelper.CombineAddresses(leftValue, characterAddresses, rightAddress)
                                        : $"{leftValue}&\"{characterAddresses}\"&{rightAddress}";
                                    destinationCell.SetFormula(newFormula);

                                    if (IsInsertAsValues)
                                    {
                                        destinationCell.Value2 = destinationCell.Value2;
                                    }
                                }
                                else if (IsFirstOccurrenceOf)
                                {
                                    // First occurrence uses SUBSTITUTE with instance 1, so only
                                    // the first match of the search text changes. CanExecute has
                                    // already required that text to be non-empty.
                                    var oldFormulaParam = FormulaParamStr.Create(FirstOccurrenceCustomCharacters);
                                    var newFormulaParam = PuRangeCharactersToAdd != null && IsInsertAsFormulas
                                        ? (FormulaParamStrBase) FormulaParamAddress.Create(oldFormulaParam, characterAddresses)
                                        : FormulaParamStr.Create(FirstOccurrenceCustomCharacters, characterAddresses);
                                    var instanceNumber = FormulaParamInt.Create(1);

                                    var newFormula = FormulaHelper.Substitute(fpAddress, oldFormulaParam, newFormulaParam, instanceNumber);
                                    destinationCell.SetFormula(newFormula);

                                    if (IsInsertAsValues)
                                    {
                                        destinationCell.Value2 = destinationCell.Value2;
                                    }
                                }
                                else if (IsEveryOccurrenceOf)
                                {
                                    var oldFormulaParam = FormulaParamStr.Create(EveryOccurrenceCustomCharacters);
                                    var newFormulaParam = PuRangeCharactersToAdd != null && IsInsertAsFormulas
                                        ? (FormulaParamStrBase) FormulaParamAddress.Create(oldFormulaParam, characterAddresses)
                                        : FormulaParamStr.Create(EveryOccurrenceCustomCharacters, characterAddresses);

                                    // With no instance number, SUBSTITUTE replaces every match of
                                    // the search text.
                                    var newFormula = FormulaHelper.Substitute(fpAddress, oldFormulaParam, newFormulaParam);
                                    destinationCell.SetFormula(newFormula);

                                    if (IsInsertAsValues)
                                    {
                                        destinationCell.Value2 = destinationCell.Value2;
                                    }
                                }
                            }
                            else if (IsAddBefore)
                            {
                                if (IsNWords)
                                {
                                    // Before N words: for N > 1 the target is space number N - 1,
                                    // which comes just before word N, so N = 3 targets the second
                                    // space. Word 1 has no space before it, so for N = 1 the old
                                    // text is the source cell's whole current value, read from the
                                    // source sheet, and TextJoin is used in place of SUBSTITUTE.
                                    var oldFormulaParam = NWordsCustomCharacters > 1
                                        ? FormulaParamStr.Create(" ")
                                        : FormulaParamStr.Create(Convert.ToString((object) PuRange.Worksheet.Cells[sourceRow, sourceColumn].Value2));
                                    // The characters and the old text are passed in the opposite
                                    // order from the matching After branch.
                                    var newFormulaParam = PuRangeCharactersToAdd != null && IsInsertAsFormulas
                                        ? (FormulaParamStrBase) FormulaParamAddress.Create(characterAddresses, oldFormulaParam)
                                        : FormulaParamStr.Create(characterAddresses, oldFormulaParam.Param);
                                    // Only used when N > 1; for N = 1 it would be 0, and the
                                    // TextJoin path ignores it.
                                    var instanceNumber = FormulaParamInt.Create(NWordsCustomCharacters - 1);

                                    var newFormula = NWordsCustomCharacters > 1
                                        ? FormulaHelper.Substitute(fpAddress, oldFormulaParam, newFormulaParam, instanceNumber)
                                        : FormulaHelper.TextJoin(fpAddress, false, newFormulaParam);
                                    destinationCell.SetFormula(newFormula);

                                    if (IsInsertAsValues)
                                    {
                                        destinationCell.Value2 = destinationCell.Value2;
                                    }
                                }
                                else if (IsNCharacters)
                                {
                                    var lenAddress = FormulaHelper.Len(fpAddress).Substring(1);
                                    // Before character N keeps N - 1 characters on the left. For N
                                    // = 1 the right part is the whole text (LEN) rather than
                                    // LEN-0. For example, N = 3 with 'abcdef' gives LEFT(...,2) =
                                    // 'ab' and RIGHT(...,6-2) = 'cdef', so the characters land
                                    // before 'c'.
                                    var rightNChars = NCharactersCustomCharacters == 1
                                        ? FormulaParamAddress.Create(lenAddress)
                                        : FormulaParamAddress.Create($"{lenAddress}-{NCharactersCustomCharacters - 1}");
                                    var rightValue = FormulaHelper.Right(fpAddress, rightNChars).Substring(1);

                                    // For N = 1 this is LEFT(...,0), an empty string, so the
                                    // characters go in front of the whole text.
                                    var nCharsFront = FormulaParamInt.Create(NCharactersCustomCharacters - 1);
                                    var leftValue = FormulaHelper.Left(fpAddress, nCharsFront);
                                    var newFormula = PuRangeCharactersToAdd != null && IsInsertAsFormulas
                                        ? FormulaHelper.CombineAddresses(leftValue, characterAddresses, rightValue)
                                        : $"{leftValue}&\"{characterAddresses}\"&{rightValue}";
                                    destinationCell.SetFormula(newFormula);

                                    if (IsInsertAsValues)
                                    {
                                        destinationCell.Value2 = destinationCell.Value2;
                                    }
                                }
                                else if (IsFirstOccurrenceOf)
                                {
                                    // Same single-instance SUBSTITUTE as the After
                                    // first-occurrence case, with the characters and search text
                                    // swapped in the new parameter.
                                    var oldFormulaParam = FormulaParamStr.Create(FirstOccurrenceCustomCharacters);
                                    var newFormulaParam = PuRangeCharactersToAdd != null && IsInsertAsFormulas
                                        ? (FormulaParamStrBase) FormulaParamAddress.Create(characterAddresses, oldFormulaParam)
                                        : FormulaParamStr.Create(characterAddresses, FirstOccurrenceCustomCharacters);
                                    var instanceNumber = FormulaParamInt.Create(1);

                                    var newFormula = FormulaHelper.Substitute(fpAddress, oldFormulaParam, newFormulaParam, instanceNumber);
                                    destinationCell.SetFormula(newFormula);

                                    if (IsInsertAsValues)
                                    {
                                        destinationCell.Value2 = destinationCell.Value2;
                                    }
                                }
                                else if (IsEveryOccurrenceOf)
                                {
                                    // Replaces all matches, as in the After branch, with the new
                                    // parameter's arguments swapped.
                                    var oldFormulaParam = FormulaParamStr.Create(EveryOccurrenceCustomCharacters);
                                    var newFormulaParam = PuRangeCharactersToAdd != null && IsInsertAsFormulas
                                        ? (FormulaParamStrBase) FormulaParamAddress.Create(characterAddresses, oldFormulaParam)
                                        : FormulaParamStr.Create(characterAddresses, EveryOccurrenceCustomCharacters);

                                    var newFormula = FormulaHelper.Substitute(fpAddress, oldFormulaParam, newFormulaParam);
                                    destinationCell.SetFormula(newFormula);

                                    if (IsInsertAsValues)
                                    {
                                        destinationCell.Value2 = destinationCell.Value2;
                                    }
                                }
                            }

                            // Advances the source and characters rows with the destination row.
                            // The matching columns advance after each destination column.
                            sourceRow++;
                            characterAddressRow++;
                        }

                        sourceColumn++;
                        characterAddressColumn++;
                    }

                    // Reached only when no exception was thrown, so only runs that got through
                    // every cell are recorded.
                    FeatureUsageHelper.Update("EXCEL.CHARACTERS.ADD");
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                finally
                {
                    // Runs even after a logged exception, so the dialog closes whether or not
                    // every cell was processed.
                    Close?.Invoke();
                }
            });
        }));

        #endregion

        #region IOkCancelCommand

        public bool CanExecute
        {
            get
            {
                // Requires a source, a destination and characters from either the range or
                // non-empty text. Because && binds tighter than ||, the middle test fails only
                // when both character inputs are missing.
                if (PuRange == null || PuRangeCharactersToAdd == null && string.IsNullOrEmpty(CharactersToAdd) || PuRangeDestination == null)
                {
                    return false;
                }

                // A characters range must be one cell or have exactly the source's rows and
                // columns. For example, a 3x2 source accepts a 1x1 or 3x2 characters range but not
                // a 2x2 one. This getter has a side effect: it sets
                // IncoherentRangeCharactersSelection, which turns the characters field red. The
                // flag is only updated once all three required inputs exist.
                if (PuRangeCharactersToAdd != null && (PuRange.Rows != PuRangeCharactersToAdd.Rows || PuRange.Columns != PuRangeCharactersToAdd.Columns) && (PuRangeCharactersToAdd.Rows != 1 || PuRangeCharactersToAdd.Columns != 1))
                {
                    IncoherentRangeCharactersSelection = true;
                    return false;
                }

                IncoherentRangeCharactersSelection = false;

                // The mode checks read each flag directly: counts must be at least 1 and search
                // texts must be non-empty. If more than one mode flag were true, every active one
                // would have to pass.
                if (IsNWords && NWordsCustomCharacters < 1)
                {
                    return false;
                }

                if (IsNCharacters && NCharactersCustomCharacters < 1)
                {
                    return false;
                }

                if (IsFirstOccurrenceOf && string.IsNullOrEmpty(FirstOccurrenceCustomCharacters))
                {
                    return false;
                }

                if (IsEveryOccurrenceOf && string.IsNullOrEmpty(EveryOccurrenceCustomCharacters))
                {
                    return false;
                }

                return true;
            }
        }

        #endregion

        /// <summary>
        /// Must run before the dialog is used. It stores the view that the picker commands hide and
        /// reopen, and takes the source from the current Excel selection, which through the PuRange
        /// setter also proposes a destination. With no selection the source stays null, and
        /// CanExecute stays false until one is picked.
        /// </summary>
        public void Initialize(CharacterAddView characterAddView)
        {
            _characterAddView = characterAddView;

            var selectedRange = WorksheetManager.Instance.GetSelectedRange();
            if (selectedRange != null)
            {
                PuRange = selectedRange;
            }
        }
    }
}
