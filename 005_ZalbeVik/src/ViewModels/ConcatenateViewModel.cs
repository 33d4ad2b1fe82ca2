/*
 * Writes TEXTJOIN-style formulas that join the cells of a worksheet range into cells just past it,
 * either one per row, one per column or one for the whole block. Initialize takes the current
 * selection as the range and picks a default direction. SelectRangeCommand lets the user choose
 * another range while the dialog is hidden. The OK command asks GetConcatenateResult for a map
 * from target cell to formula, moves the target further out while any target reports HasValue,
 * then writes the formulas, optionally freezes them to values, selects the result and closes the
 * dialog. The separator comes from a preset list or from free text typed into
 * SeparatorDisplayValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Library.Filters;
using ZalbeVik.Model;
using ZalbeVik.Model.Formula;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Helpers.Extensions;
using ZalbeVik.Views;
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

namespace ZalbeVik.ViewModels
{
    internal class ConcatenateViewModel : MainViewModel, IOkCancelCommand, IOkCommand, ICancelCommand
    {
        /// <summary>
        /// Set by Initialize; SelectRangeCommand hides and reopens this view around the range
        /// prompt, so Initialize must run before that command is used.
        /// </summary>
        private ConcatenateView _concatenateView;        

        public System.Windows.Media.ImageSource RangeImage { get; } = ResourcesManager.GetImageSource("format_date_32x32.png");

        /// <summary>
        /// Passed as the second argument of FormulaHelper.TextJoin for every generated formula.
        /// </summary>
        private bool _ignoreEmptyCells;
        public bool IgnoreEmptyCells
        {
            get => _ignoreEmptyCells;
            set => SetProperty(nameof(IgnoreEmptyCells), ref _ignoreEmptyCells, value);            
        }

        /// <summary>
        /// When false, the OK command replaces each formula with its computed value right after
        /// writing it.
        /// </summary>
        private bool _concatenateAsFormula = true;
        public bool ConcatenateAsFormula
        {
            get => _concatenateAsFormula;
            set => SetProperty(nameof(ConcatenateAsFormula), ref _concatenateAsFormula, value);
        }

        /// <summary>
        /// TakeColumns, TakeRows and TakeCells pick the join direction; GetConcatenateResult tests
        /// them in that order, so the first true one wins even if several are set.
        /// </summary>
        private bool _takeColumns = true;
        public bool TakeColumns
        {
            get => _takeColumns;
            set => SetProperty(nameof(TakeColumns), ref _takeColumns, value);
        }

        private bool _takeRows;
        public bool TakeRows
        {
            get => _takeRows;
            set => SetProperty(nameof(TakeRows), ref _takeRows, value);
        }

        private bool _takeCells;

        public bool TakeCells
        {
            get => _takeCells;
            set => SetProperty(nameof(TakeCells), ref _takeCells, value);
        }

        /// <summary>
        /// Also the initial display text, matching Separators[0], which Initialize picks.
        /// </summary>
        private const string DEFAULT_SEPARATOR = ";";

        /// <summary>
        /// Returns a new list on each read; each entry pairs the text inserted between cells with
        /// the text shown, using visible symbols for newline, tab and space.
        /// </summary>
        public List<FilterValue> Separators => new List<FilterValue>()
        {
            new FilterValue(DEFAULT_SEPARATOR, DEFAULT_SEPARATOR),
            new FilterValue("|", "|"),
            new FilterValue("-", "-"),
            new FilterValue("_", "_"),
            new FilterValue(",", ","),
            new FilterValue("*", "*"),
            new FilterValue(Environment.NewLine, "↵"),
            new FilterValue("\t", "↹"),
            new FilterValue(" ", "␣")
        };

        /// <summary>
        /// Its Value is the text inserted between joined cells; it is set by Initialize,
        /// UpdateSeparator or the SeparatorDisplayValue setter.
        /// </summary>
        private FilterValue _separator;
        public FilterValue Separator
        {
            get => _separator;
            set => SetProperty(nameof(Separator), ref _separator, value);
        }

        /// <summary>
        /// The display text is set first so that, if it matches no preset and its setter builds a
        /// custom Separator, the next assignment still makes the chosen entry win.
        /// </summary>
        public void UpdateSeparator(FilterValue filterValue)
        {
            SeparatorDisplayValue = filterValue.DisplayValue;
            Separator = filterValue;
        }

        private string _separatorDisplayValue = DEFAULT_SEPARATOR;
        public string SeparatorDisplayValue
        {
            get => _separatorDisplayValue;
            set
            {
                // Null or empty input is ignored, keeping the previous display text and separator.
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }
                SetProperty(nameof(SeparatorDisplayValue), ref _separatorDisplayValue, value);
                // Text matching no preset display becomes a custom separator equal to the typed
                // text, e.g. typing "/" joins with "/"; a preset symbol such as "↵" leaves
                // Separator unchanged here.
                if (Separators.All(s => s.DisplayValue != value))
                {
                    Separator = new FilterValue(value, value);
                }
            }
        }

        private PuRange _puRange;
        public PuRange PuRange
        {
            get => _puRange;
            set
            {
                SetProperty(nameof(PuRange), ref _puRange, value);
                // CanExecute is derived from PuRange, so bindings are told it may have changed.
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        private CustomRelayCommand _selectRangeCommand;

        public ICommand SelectRangeCommand =>
            _selectRangeCommand ??= new CustomRelayCommand(() =>
            {
                try
                {
                    // The dialog is hidden so the user can pick cells in the sheet; the finally
                    // block reopens it modally even when the pick fails.
                    _concatenateView.Hide();
                    var puRange = WorksheetManager.Instance.SelectRange(
                        Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_CONCATENATE,
                        Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_CONCATENATE
                    );

                    // A cancelled prompt keeps the previous range.
                    if (puRange is null)
                    {
                        return;
                    }

                    PuRange = puRange;
                    PuRange.Select();
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
                finally
                {
                    _concatenateView.ShowDialog();
                }
            });

        /// <summary>
        /// Upper bound on the extra offset the OK command tries while looking for target cells
        /// without values.
        /// </summary>
        private const int MAX_OFFSET = 1000;

        private CustomRelayCommand _okCommand;

        public ICommand OkCommand
        {
            get
            {
                void Fn()
                {
                    try
                    {
                        var destinationRangeAddress = string.Empty;
                        // The first pass uses offset 0, placing output directly after the range,
                        // and fills destinationRangeAddress through ref.
                        var concatenateResult = GetConcatenateResult(PuRange, ref destinationRangeAddress);
                        // If any target cell has a value, offsets 1, 2 and onward are tried until
                        // no target has one or offset passes MAX_OFFSET; the last map and address
                        // computed are then used. An empty map never starts this search.
                        if (concatenateResult.Keys.Any(puCell => puCell.HasValue))
                        {
                            var offset = 1;
                            concatenateResult = GetConcatenateResult(PuRange, ref destinationRangeAddress, offset);
                            while (concatenateResult.Keys.Any(puCell => puCell.HasValue) && offset <= MAX_OFFSET)
                            {
                                offset++;
                                concatenateResult = GetConcatenateResult(PuRange, ref destinationRangeAddress, offset);
                            }
                        }

                        // Formulas go to the range's own worksheet.
                        var worksheet = PuRange.Worksheet;
                        foreach (var kv in concatenateResult)
                        {
                            var puCell = kv.Key;
                            var formula = kv.Value;
                            ((Range)worksheet.Cells[puCell.RowIndex, puCell.ColumnIndex]).SetFormula(formula.ToString());
                            if (!ConcatenateAsFormula)
                            {
                                // Assigning Value2 back overwrites the formula with the result
                                // just computed for it.
                                worksheet.Cells[puCell.RowIndex, puCell.ColumnIndex] =
                                    ((Range)worksheet.Cells[puCell.RowIndex, puCell.ColumnIndex]).Value2;
                            }
                        }

                        // Selects the block covering all written cells.
                        worksheet.Range[destinationRangeAddress].Select();

                        FeatureUsageHelper.Update("EXCEL.CONCATENATE_CELLS.CONCATENATE");
                    }
                    catch (Exception e)
                    {
                        LogHelper.Error(e);
                    }
                    finally
                    {
                        // The dialog closes whether or not writing succeeded; errors are only
                        // logged.
                        Close?.Invoke();
                    }
                }

                return _okCommand ??= new CustomRelayCommand(Fn);
            }
        }

        /// <summary>
        /// Builds the target-cell-to-formula map for one offset and sets destinationRangeAddress to
        /// the block those cells cover. endRow and endColumn are one past the range: for B2:D4
        /// (StartRow 2, Rows 3, StartColumn 2, Columns 3) both are 5, so offset 0 targets column E
        /// or row 5.
        /// </summary>
        private Dictionary<PuCell, object> GetConcatenateResult(PuRange puRange, ref string destinationRangeAddress, int offset = 0)
        {
            var endRow = puRange.StartRow + puRange.Rows;
            var endColumn = puRange.StartColumn + puRange.Columns;
            // Without a worksheet the method returns an empty map and leaves
            // destinationRangeAddress unchanged.
            if (puRange.Worksheet is null)
            {
                LogHelper.Warning($"Worksheet of range {puRange.FullAddress} is null");
                return new Dictionary<PuCell, object>();
            }
            var dictionary = new Dictionary<PuCell, object>();

            // Target cells are looked up on the active sheet of the active workbook.
            var ws = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(ConstantsExcel.Instance.ActiveSheet.Name);

            if (TakeColumns)
            {
                // One formula per row: for B2:D4 at offset 0, E2 joins B2:D2, E3 joins B3:D3, and
                // so on, and the destination is E2:E4.
                for (var i = puRange.StartRow; i < endRow; i++)
                {
                    var puCell = new PuCell((Range)ws.Cells[i, endColumn + offset], i, endColumn + offset);
                    var rangeAddress = ExcelCellAddressHelpers.GetRangeAddress(puRange.StartColumn, i, endColumn - 1, i);
                    dictionary[puCell] = FormulaHelper.TextJoin(FormulaParamStr.Create(Separator.Value), IgnoreEmptyCells, FormulaParamAddress.Create(rangeAddress));
                }

                destinationRangeAddress = ExcelCellAddressHelpers.GetRangeAddress(endColumn + offset, puRange.StartRow, endColumn + offset, endRow - 1);
            }
            else if (TakeRows)
            {
                // One formula per column, placed below it: for B2:D4, B5 joins B2:B4, giving
                // destination B5:D5.
                for (var i = puRange.StartColumn; i < endColumn; i++)
                {
                    var puCell = new PuCell((Range)ws.Cells[endRow + offset, i], endRow + offset, i);                    
                    string rangeAddress = ExcelCellAddressHelpers.GetRangeAddress(i, puRange.StartRow, i, endRow - 1);
                    dictionary[puCell] = FormulaHelper.TextJoin(FormulaParamStr.Create(Separator.Value), IgnoreEmptyCells, FormulaParamAddress.Create(rangeAddress));
                }

                destinationRangeAddress = ExcelCellAddressHelpers.GetRangeAddress(puRange.StartColumn, endRow + offset, endColumn - 1, endRow + offset);
            }
            else if (TakeCells)
            {                
                // One formula joins the whole range into the cell right of its first row, E2 for
                // B2:D4.
                var puCell = new PuCell((Range)ws.Cells[puRange.StartRow, endColumn + offset], puRange.StartRow, endColumn + offset);
                dictionary[puCell] = FormulaHelper.TextJoin(FormulaParamStr.Create(Separator.Value), IgnoreEmptyCells, FormulaParamAddress.Create(puRange.Address));

                destinationRangeAddress = ExcelCellAddressHelpers.GetRangeAddress(endColumn + offset, puRange.StartRow, endColumn + offset, puRange.StartRow);
            }
            else
            {
                // With no direction selected, the map is empty and destinationRangeAddress is left
                // as it was.
                return new Dictionary<PuCell, object>();
            }

            return dictionary;
        }

        /// <summary>
        /// OK is available only once a range is known.
        /// </summary>
        public bool CanExecute => PuRange != null;        

        public void Initialize(ConcatenateView concatenateView)
        {
            Separator = Separators[0];
            _concatenateView = concatenateView;
            // Without a current selection PuRange stays null, so OK stays disabled until the user
            // picks a range.
            var puRange = WorksheetManager.Instance.GetSelectedRange();
            if (puRange is null)
            {
                return;
            }

            PuRange = puRange;
            // A single-column selection defaults to joining by row. Any other shape keeps joining
            // by column. The single-column case clears TakeColumns, since GetConcatenateResult
            // checks TakeColumns first.
            if (PuRange.Columns == 1)
            {
                TakeColumns = false;
                TakeRows = true;
            }
            else if (PuRange.Rows == 1)
            {
                TakeColumns = true;
            }
            else
            {
                TakeColumns = true;
            }
        }        
    }
}
