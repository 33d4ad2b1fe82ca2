/*
 * Drives a transpose dialog. A source range, taken from the current selection or from a picker,
 * sets a suggested destination whose row and column counts are swapped, and the user may pick
 * another destination. OK copies using the first set mode in the order values, formulas, per-cell
 * link, dynamic-array formula. It then selects the destination, posts a success notification and
 * counts one usage, and always closes the dialog, even if the copy throws. The picker commands
 * hide the view while the user selects and reopen it modally afterwards, using the view stored by
 * Initialize.
 */
using System;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Excel;
using ZalbeVik.Model;
using ZalbeVik.Model.Formula;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Helpers.Extensions;
using ZalbeVik.Views.Move;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Enums;

namespace ZalbeVik.ViewModels.Move
{
    internal class TransposeViewModel : MainViewModel, IOkCancelCommand
    {
        /// <summary>
        /// Values mode is on by default. Because Transpose tests values first, this flag wins over
        /// any other mode flag that is also set.
        /// </summary>
        private bool _pasteAsValues = true;
        private bool _keepSourceFormulas;
        private bool _linkToSourceRange;
        private bool _linkToSourceRangeDynamicArray;
        private bool _keepSourceFormatting;
        private Model.PuRange _puRange;
        private Model.PuRange _puRangeDestination;
        private bool _useDestinationFormat = true;
        private CustomRelayCommand _selectRangeCommand;
        private TransposeView _transposeView;
        private CustomRelayCommand _selectDestinationRangeCommand;
        private CustomRelayCommand _okCommand;

        public bool PasteAsValues
        {
            get => _pasteAsValues;
            set
            {
                SetProperty(ref _pasteAsValues, value);
                // CanHaveFormatOptions is computed from this flag, so the view is told to re-read
                // it whenever the flag changes.
                RaisePropertyChangedMvvmLight("CanHaveFormatOptions");
            }
        }

        public bool KeepSourceFormulas
        {
            get => _keepSourceFormulas;
            set
            {
                SetProperty(ref _keepSourceFormulas, value);
                RaisePropertyChangedMvvmLight("CanHaveFormatOptions");
            }
        }

        public bool LinkToSourceRange
        {
            get => _linkToSourceRange;
            set
            {
                SetProperty(ref _linkToSourceRange, value);
                RaisePropertyChangedMvvmLight("CanHaveFormatOptions");
            }
        }

        public bool LinkToSourceRangeDynamicArray
        {
            get => _linkToSourceRangeDynamicArray;
            set
            {
                SetProperty(ref _linkToSourceRangeDynamicArray, value);
                // Choosing the dynamic-array link always forces UseDestinationFormat back on, even
                // when the flag is being cleared.
                UseDestinationFormat = true;
                RaisePropertyChangedMvvmLight("CanHaveFormatOptions");
            }
        }

        public bool CanHaveFormatOptions
        {
            // The dynamic-array mode is left out, so when it is the only mode set, the format
            // options report as unavailable.
            get { return PasteAsValues || KeepSourceFormulas || LinkToSourceRange; }
        }

        public bool UseDestinationFormat
        {
            get => _useDestinationFormat;
            set => SetProperty(ref _useDestinationFormat, value);
        }

        public bool KeepSourceFormatting
        {
            get => _keepSourceFormatting;
            set => SetProperty(ref _keepSourceFormatting, value);
        }

        public Model.PuRange PuRange
        {
            get => _puRange;
            set
            {
                SetProperty(ref _puRange, value);
                // Each new source immediately recomputes the suggested destination, so a
                // destination the user picked earlier is overwritten.
                UpdateRangeDestination();
                // CanExecute needs both ranges, and the setter has just changed both, so the view
                // must re-query it.
                RaisePropertyChangedMvvmLight("CanExecute");
            }
        }

        /// <summary>
        /// Builds the shape with row and column counts swapped, reading the helper's arguments as
        /// column, row, column, row. Take a source of 4 rows by 2 columns starting at column 2, row
        /// 3: the end column is 2+4-1=5 and the end row is 3+2-1=4, giving a 4-column by 2-row
        /// shape. That shape, with the source's start row and column, is handed to the manager's
        /// empty-range lookup, and the address it returns becomes the destination.
        /// </summary>
        private void UpdateRangeDestination()
        {
            // Get the rangeAddress of an empty range with the transposed dimensions of the source range.
            var sourceRange = Model.PuRange.Create(ExcelCellAddressHelpers.GetRangeAddress(PuRange.StartColumn, PuRange.StartRow, PuRange.StartColumn + PuRange.Rows - 1, PuRange.StartRow + PuRange.Columns - 1));
            var rangeAddress = WorksheetManager.Instance.GetEmptyRange(sourceRange, PuRange.StartRow, PuRange.StartColumn);

            // Get the final destination PuRange based on the rangeAddress we just calculated
            PuRangeDestination = Model.PuRange.Create(rangeAddress);
        }

        public Model.PuRange PuRangeDestination
        {
            get => _puRangeDestination;
            set => SetProperty(ref _puRangeDestination, value);
        }

        public ImageSource RangeImage { get; } = ResourcesManager.GetImageSource("format_date_32x32.png");

        #region --COMMANDS--

        public ICommand SelectRangeCommand
        {
            // The dialog is hidden so the user can pick in the sheet. The finally block reshows it
            // modally on success, on cancel and on error, because the early return for a null pick
            // still runs finally. A cancelled pick leaves the current source and destination
            // unchanged.
            get { return _selectRangeCommand ?? (_selectRangeCommand = new CustomRelayCommand(() =>
                      {
                          try
                          {
                              _transposeView.Hide();
                              var puRange = WorksheetManager.Instance.SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_TRANSPOSE, Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_TRANSPOSE);
                              if (puRange == null)
                                  return;

                              PuRange = puRange;
                              // The setter has already recomputed the destination by this point;
                              // this only highlights the new source in the sheet.
                              PuRange.Select();
                          }
                          catch (Exception e)
                          {
                              LogHelper.Error(e);
                          }
                          finally
                          {
                              _transposeView.ShowDialog();
                          }

                      }));
            }
        }

        public ICommand SelectDestinationRangeCommand
        {
            // Works the same way as the source picker, but a picked range replaces the suggested
            // destination without touching the source.
            get { return _selectDestinationRangeCommand ?? (_selectDestinationRangeCommand = new CustomRelayCommand(() =>
                      {
                          try
                          {
                              _transposeView.Hide();
                              var puRange = WorksheetManager.Instance.SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE, Translations.SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE);
                              if (puRange == null)
                                  return;

                              // The paste modes use only this range's top-left cell, while the
                              // final selection in Transpose uses its full address.
                              PuRangeDestination = puRange;
                          }
                          catch (Exception e)
                          {
                              LogHelper.Error(e);
                          }
                          finally
                          {
                              _transposeView.ShowDialog();
                          }

                      }));
            }
        }

        public ICommand OkCommand
        {
            get { return _okCommand ?? (_okCommand = new CustomRelayCommand(() =>
                      {
                          try
                          {
                              // Exceptions are only logged, and the dialog still closes through
                              // the finally block, so a failed transpose gives no notification.
                              Transpose(PuRange);
                          }
                          catch (Exception e)
                          {
                              LogHelper.Error(e);
                          }
                          finally
                          {
                              Close?.Invoke();
                          }

                      }));
            }
        }

        public bool CanExecute
        {
            get { return PuRange != null && PuRangeDestination != null; }
        }

        #endregion --COMMANDS--

        /// <summary>
        /// The stored view is the one the picker commands hide and reshow. A pre-existing selection
        /// goes through the PuRange setter, so the suggested destination is already filled when the
        /// dialog opens.
        /// </summary>
        public void Initialize(TransposeView transposeView)
        {
            _transposeView = transposeView;

            // If we have a selected range, use it
            var selectedRange = WorksheetManager.Instance.GetSelectedRange();
            if (selectedRange != null)
                PuRange = selectedRange;
        }

        private void Transpose(Model.PuRange puRange)
        {
            // The screen stays frozen for the whole copy and is released when the using block
            // ends, including when an exception leaves it.
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                var ws = PuRangeDestination.Worksheet;

                // Copy values (and number format) only
                if (PasteAsValues)
                {
                    // Copying puts the source on the clipboard. The paste goes into a single
                    // top-left cell with Excel's Transpose argument (the last one) set to true, so
                    // Excel sizes the rotated block from the clipboard.
                    puRange.Range.Copy(Type.Missing);
                    var address = ExcelCellAddressHelpers.GetRangeAddress(PuRangeDestination.StartColumn, PuRangeDestination.StartRow, PuRangeDestination.StartColumn, PuRangeDestination.StartRow);
                    ws.Range[address].Select();
                    ws.Range[address].PasteSpecial(XlPasteType.xlPasteValuesAndNumberFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone, null, true);

                    // If we ticked "Keep source formatting", also copy the source format
                    if (KeepSourceFormatting)
                        ws.Range[address].PasteSpecial(XlPasteType.xlPasteFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone, null, true);
                }
                // Copy formulas
                else if (KeepSourceFormulas)
                {
                    puRange.Range.Copy(Type.Missing);
                    var address = ExcelCellAddressHelpers.GetRangeAddress(PuRangeDestination.StartColumn, PuRangeDestination.StartRow, PuRangeDestination.StartColumn, PuRangeDestination.StartRow);
                    ws.Range[address].Select();
                    // Same single-cell transposed paste as the values mode, but formulas are
                    // pasted in place of plain values.
                    ws.Range[address].PasteSpecial(XlPasteType.xlPasteFormulasAndNumberFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone, null, true);

                    // If we ticked "Keep source formatting", also copy the source format
                    if (KeepSourceFormatting)
                        ws.Range[address].PasteSpecial(XlPasteType.xlPasteFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone, null, true);
                }
                else if (LinkToSourceRange)
                {
                    // The source is first copied into a scratch range obtained from the manager's
                    // empty-range lookup on the destination sheet. Each scratch cell is then
                    // paired with its transposed destination cell.
                    var range = WorksheetManager.Instance.GetEmptyRange(PuRange);
                    WorksheetManager.Instance.CopyRange(puRange.Range, ws.Range[range]);
                    var tmpRow = 1;
                    var destRow = 1;
                    // Both loops count from 1 because Excel's Range indexer is 1-based. The row
                    // and dest counters always move together, so they hold the same value.
                    while (tmpRow < puRange.Rows + 1)
                    {
                        var tmpCol = 1;
                        var destCol = 1;
                        while (tmpCol < puRange.Columns + 1)
                        {
                            // The scratch cell at row r, column c is paired with the destination
                            // cell at row c, column r. For a 2-row by 3-column source, scratch
                            // cell (1,3) pairs with destination cell (3,1).
                            WorksheetManager.Instance.DoSwapRanges((Range)ws.Range[range][destRow, destCol], (Range)PuRangeDestination.Range[tmpCol, tmpRow]);
                            tmpCol += 1;
                            destCol += 1;
                        }
                        tmpRow += 1;
                        destRow += 1;
                    }

                    // If we ticked "Keep source formatting", also copy the source format
                    if (KeepSourceFormatting)
                    {
                        // Nothing was copied to the clipboard earlier in this branch, so the
                        // source is copied here before its formats are pasted transposed at the
                        // destination's top-left cell.
                        puRange.Range.Copy(Type.Missing);
                        var address = ExcelCellAddressHelpers.GetRangeAddress(PuRangeDestination.StartColumn, PuRangeDestination.StartRow, PuRangeDestination.StartColumn, PuRangeDestination.StartRow);
                        ws.Range[address].Select();
                        ws.Range[address].PasteSpecial(XlPasteType.xlPasteFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone, null, true);
                    }
                }
                // Create dynamic array formula to link to source range
                else if (LinkToSourceRangeDynamicArray)
                {
                    var address = ExcelCellAddressHelpers.GetRangeAddress(PuRangeDestination.StartColumn, PuRangeDestination.StartRow, PuRangeDestination.StartColumn, PuRangeDestination.StartRow);
                    // Only the top-left destination cell receives a formula, built from the source
                    // address by the formula helper.
                    ws.Range[address].SetFormula(FormulaHelper.Transpose(FormulaParamAddress.Create(puRange.Address)));
                }
                // The full destination is selected after whichever mode ran, so the user sees the
                // result.
                ws.Range[PuRangeDestination.FullAddress].Select();

                // Success notification
                NotificationManager.AddNotification(new Notification(PuTranslations.Properties.Translations.NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_TRANSPOSED, PuTranslations.Properties.Translations.NOTIFICATION_TITLE_RANGE_SUCCESSFULLY_TRANSPOSED, NotificationType.Success, 7));

                // Update button usage
                FeatureUsageHelper.Update("EXCEL.TRANSPOSE_RANGE.TRANSPOSE", 1);
            }
        }
    }
}
