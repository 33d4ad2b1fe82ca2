/*
 * Lets a calendar control write a chosen date into an Excel cell. Initialize reads the cell's
 * current date text into the backing field and stores the range, and each later change to DateCell
 * writes the new text to that range. Update skips the write while the inherited _canClose flag is
 * false, and both methods clear that flag for their duration.
 */
using System;
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.ViewModels.Contextual;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model.FeatureUsages;
using ZalbeVik.Model.Helpers.Extensions;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Logging;

namespace ZalbeVik.ViewModels.Contextual
{
    class CellCalendarContextualExcelViewModel : BaseWindowContextualExcelViewModel, IDatePickerStyle
    {
        public CellCalendarContextualExcelViewModel()
        {
            CalendarImage = ResourcesManager.GetImageSource("calendar_41x42.png");
        }

        public System.Windows.Media.ImageSource CalendarImage { get; } 

        private string _dateCell;
        public string DateCell
        {
            get => _dateCell;
            set
            {
                // Update runs only when SetProperty reports a change, so assigning the same date
                // text again does not rewrite the cell.
                if (SetProperty(nameof(DateCell), ref _dateCell, value))
                {
                    Update();
                }
            }
        }

        protected override void UpdateColors()
        {
            throw new NotImplementedException();
        }

        protected override void Update()
        {
            try
            {
                if (!_canClose)
                {
                    return;
                }

                _canClose = false;

                LogHelper.Information("Trying to update calendar cell");

                FeatureUsageHelper.Update("EXCEL.CALENDAR_CELL.UPDATE");

                // Writing through FormulaLocal lets Excel read the text under the user's language
                // settings, as if it were typed into the cell.
                Range.FormulaLocal = _dateCell;
            }
            finally
            {
                _canClose = true;
            }
        }

        public override void Initialize(Microsoft.Office.Interop.Excel.Range range)
        {
            try
            {
                _canClose = false;
                var dateCell = range.TryConvertToDate();
                // An empty result from TryConvertToDate leaves _dateCell at its previous value.
                if (dateCell != string.Empty)
                {
                    // The field is set directly rather than through the DateCell setter, so
                    // initializing does not write back to the cell.
                    _dateCell = dateCell;
                }

                Range = range;
            }
            finally
            {
                _canClose = true;
            }
        }
    }
}
