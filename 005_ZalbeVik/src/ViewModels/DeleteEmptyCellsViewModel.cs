/*
 * Deletes the blank cells of a user-chosen worksheet range, shifting the remaining cells up or to
 * the left. Initialize prompts for the range, and the view sets the direction through
 * UpdateDeleteDirectionCommand. The OK command closes the dialog before running the deletion
 * through ProgressManager. Any failure, including a range with no blanks, ends as an information
 * notification.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Microsoft.Office.Interop.Excel;
using ZalbeVik.Model;
using ZalbeVik.Model.Enums;
using PuCommon.Model;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.Model;
using ZaltaVan.Model.Notifications;
using Debug = System.Diagnostics.Debug;
using MessageBox = System.Windows.Forms.MessageBox;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;

namespace ZalbeVik.ViewModels
{
    internal class DeleteEmptyCellsViewModel : MainViewModel, IOkCancelCommand, IOkCommand, ICancelCommand
    {
        public Range Range { get; set; }

        public bool HasMergedCells { get; set; }

        private CustomRelayCommand<DeleteDirection> _updateDeleteDirectionCommand;

        public ICommand UpdateDeleteDirectionCommand =>
            _updateDeleteDirectionCommand ??= new CustomRelayCommand<DeleteDirection>(direction =>
            {
                // The value is only stored here; DeleteEmptyCells reads it later.
                _direction = direction;
            });

        /// <summary>
        /// Holds the enum's default value until the command sets it.
        /// </summary>
        private DeleteDirection _direction;        

        internal void Initialize()
        {
            try
            {
                var selectedRange = WorksheetManager.Instance.SelectRange(
                    Translations.SELECT_RANGE_TEXT_SELECT_COLUMN_OR_RANGE_OF_COLUMNS_EG_A_COLON_A,
                    Translations.SELECT_RANGE_TITLE_SELECT_COLUMN_OR_RANGE_OF_COLUMNS_EG_A_COLON_A
                );

                // A cancelled prompt or an exception leaves Range and HasMergedCells as they were.
                if (selectedRange is not null)
                {
                    HasMergedCells = selectedRange.HasMergedCells();
                    Range = selectedRange.Range;
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private CustomRelayCommand _okCommand;

        public ICommand OkCommand => _okCommand ?? (_okCommand = new CustomRelayCommand(() =>
        {
            // The dialog closes before the deletion starts under the progress manager.
            Close?.Invoke();
            ProgressManager.Start(Translations.DELETE_EMPTY_CELLS_PROPER_CASE, DeleteEmptyCells);
        }));

        private void DeleteEmptyCells()
        {
            try
            {
                switch (_direction)
                {
                    case DeleteDirection.Top:
                        // SpecialCells with xlCellTypeBlanks throws when the range has no blank
                        // cells, and that exception reaches the catch below.
                        Range.SpecialCells(XlCellType.xlCellTypeBlanks).Delete(XlDeleteShiftDirection.xlShiftUp);
                        break;
                    case DeleteDirection.Left:
                        Range.SpecialCells(XlCellType.xlCellTypeBlanks).Delete(XlDeleteShiftDirection.xlShiftToLeft);
                        break;
                    // Any direction other than Top or Left throws, and ends in the same
                    // notification as a range without blanks.
                    default:
                        throw new InvalidEnumArgumentException();
                }

                FeatureUsageHelper.Update("EXCEL.DELETE_EMPTY_CELLS.DELETE");
            }
            catch (Exception)
            {
                // Every exception here gets this notification, not only the no-blanks case, and
                // the usage update above is skipped.
                NotificationManager.AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_BLANKS_CELLS_THAT_CAN_BE_SHIFTED_PLEASE_CHECK_YOUR_SELECTION_AND_TRY_AGAINNOTE_COLON_CELLS_CAN_SOMETIMES_APPEAR_BLANK_WITHOUT_BEING_SEEN_BY_EXCEL_AS_ACTUAL_BLANKS,
                        Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_BLANKS_CELLS_THAT_CAN_BE_SHIFTED_PLEASE_CHECK_YOUR_SELECTION_AND_TRY_AGAINNOTE_COLON_CELLS_CAN_SOMETIMES_APPEAR_BLANK_WITHOUT_BEING_SEEN_BY_EXCEL_AS_ACTUAL_BLANKS,
                        NotificationType.Information
                    )
                );
            }
        }

        /// <summary>
        /// OK is always enabled, even if Initialize set no Range.
        /// </summary>
        public bool CanExecute => true;
    }
}
