using ZalbeVik.Model.Enums;
using ZalbeVik.Model.Helpers.Extensions;
using ZalbeVik.Views.Contextual;
using PuCommon.Model.Helpers;
using System;
using System.Windows;
using Excel = Microsoft.Office.Interop.Excel;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.Managers
{
    /// <summary>
    /// Class featuring some methods related to the contextual ranges.
    /// A contextual range is a window displaying actions available on specific area of the workbook.
    /// Contextual ranges rely on some conditions to ensure that opening will be possible and relevant
    /// e.g. the calendar will be available if the user is located on a date cell
    /// e.g. the cell contextual range will be available if the user is located on a cell where actions are available (objects copy & paste, table functions, ...)
    /// </summary>
    class ContextualRangesManager
    {
        /// <summary>
        /// Shows the contextual window for the given range and type; does nothing when no window
        /// applies. Any failure is logged and never propagates to the caller.
        /// </summary>
        internal static void ShowContextualRanges(Excel.Range range, ContextualRangeType contextualRangeType, bool isCalendarActive)
        {
            BaseWindowContextualExcel _contextualRange = null;
            try
            {
                // Construction can throw, which is why the variable is declared outside the try
                // block so the catch can close a partly shown window.
                _contextualRange = GetWindowContextual(range, contextualRangeType, isCalendarActive);
                if (_contextualRange != null)
                {
                    // The DPI awareness is set on the calling thread before the window is shown,
                    // so the window is created under per-monitor awareness.
                    PuCommon.Model.Helpers.DpiHelper.SetThreadDpiAwareness(PuCommon.Model.Enums.DpiAwarenessContext.PerMonitorAware);
                    PuCommon.Views.DialogHelper.Instance.Show(_contextualRange);
                    // PostInitialize runs only after Show, so it can rely on the window being
                    // displayed.
                    _contextualRange.PostInitialize();
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                // Null when construction failed; otherwise the window is closed so no
                // half-initialised pop-up stays open.
                _contextualRange?.Close();
            }
        }

        /// <summary>
        /// Gets the window contextual depending on the context.
        /// The context is ignored if <paramref name="contextualRangeType"/> is <see cref="ContextualRangeType.Cell"/>
        /// as this type does not ensure a same result on the whole range
        /// </summary>
        /// <returns>The window contextual if exists,
        /// else null</returns>
        private static BaseWindowContextualExcel GetWindowContextual(Excel.Range range, ContextualRangeType contextualRangeType, bool isCalendarActive)
        {
            switch (contextualRangeType)
            {
                case ContextualRangeType.Cell:
                    // The Cell type opens the view whatever the range holds and ignores
                    // isCalendarActive.
                    return new CellCalendarContextualExcelView(range, true);
                case ContextualRangeType.Calendar:
                    // The calendar opens only when the setting is on, the range has no validation
                    // list and the range holds a date. A validation list takes precedence over the
                    // date picker.
                    if (isCalendarActive && !range.HasValidationList() && range.IsDate())
                    {
                        return new CellCalendarContextualExcelView(range, false);
                    }
                    return null;
                default:
                    return null;
            }
        }
    }
}
