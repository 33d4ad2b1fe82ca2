/*
 * Chooses and shows a contextual window for a worksheet range. For now the only choice is a
 * calendar view. ShowContextualRanges reads the user's calendar setting, asks GetWindowContextual
 * for a view and passes any result to the shared contextual window manager. If something fails,
 * the error is logged and any view already built is closed, so it is not left open.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.Model.Enums;
using ZalbeVik.Model.Helpers.Extensions;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.Views.Contextual;
using PuCommon.Model.Contracts;
using System;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.ContextualWindows
{
    class RangesContextualWindowManager: IRangesContextualWindowManager
    {        
        private readonly IPuServiceProvider _serviceProvider;       
        private readonly IContextualWindowManager _contextualWindowManager;

        public RangesContextualWindowManager(IPuServiceProvider serviceProvider, IContextualWindowManager contextualWindowManager)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof(serviceProvider)));

            PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof(contextualWindowManager)));

            _serviceProvider = serviceProvider;
            _contextualWindowManager = contextualWindowManager;
        }

        public void ShowContextualRanges(Microsoft.Office.Interop.Excel.Range range, ContextualRangeType contextualRangeType)
        {
            // Declared outside the try block so that the catch block can close a view that was
            // built before the failure.
            BaseWindowContextualExcel windowContextual = null;

            try
            {
                // The setting is read from user settings each time, so a change takes effect on
                // the next call.
                var isCalendarActive = _serviceProvider.GetService<IUserSettingsManagerExcel>().IsCalendarActive;
                windowContextual = GetWindowContextual(range, contextualRangeType, isCalendarActive);

                if (windowContextual != null)
                {
                    _contextualWindowManager.ShowContextualWindow(windowContextual);
                }
            }
            catch (Exception ex)
            {
                PuCommon.Model.Logging.LogHelper.Error(ex);
                windowContextual?.Close();
            }
        }

        /// <summary>
        /// Returns null when no window applies to the given type and range. Any range type other
        /// than the two handled here also gives null.
        /// </summary>
        private BaseWindowContextualExcel GetWindowContextual(Microsoft.Office.Interop.Excel.Range range, ContextualRangeType contextualRangeType, bool isCalendarActive)
        {
            switch (contextualRangeType)
            {
                case ContextualRangeType.CalendarContextMenu:
                    // From the context menu the calendar view opens with its date picker open.
                    return new CellCalendarContextualExcelView(range, true, _serviceProvider);
                case ContextualRangeType.Calendar:
                    // An automatic calendar appears only when the user has turned calendars on,
                    // the cell has no validation list and the range holds a date. If any of these
                    // fails, nothing is shown.
                    if (isCalendarActive && !range.HasValidationList() && range.IsDate())
                    {
                        return new CellCalendarContextualExcelView(range, false, _serviceProvider);
                    }
                    break;            
            }

            return null;
        }
    }
}
