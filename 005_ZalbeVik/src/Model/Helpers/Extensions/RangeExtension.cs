using System;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Notifications;

namespace ZalbeVik.Model.Helpers.Extensions
{
    /// <summary>
    /// What the cell calendar asks of a range: a date in it, a validation list on it, where it stands on screen.
    /// </summary>
    internal static class RangeExtension
    {
        /// <summary>
        /// Excel raises an error when the validation of a range that has none is read: no list then.
        /// </summary>
        internal static bool HasValidationList(this Range range)
        {
            try
            {
                return range.Validation.Type == (int)XlDVType.xlValidateList;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Excel gives the value of a cell formatted as a date as a DateTime; a range of several cells gives an array.
        /// </summary>
        internal static bool IsDate(this Range range)
        {
            return range.Value is DateTime;
        }

        /// <summary>
        /// The date in the user's short date format, as typed in a cell, or empty when the range holds none.
        /// </summary>
        internal static string TryConvertToDate(this Range range)
        {
            return range.Value is DateTime date ? date.ToShortDateString() : string.Empty;
        }

        /// <summary>
        /// The range's top-left corner on screen, in pixels, in the active window.
        /// </summary>
        internal static PuPoint GetAbsolutePosition(this Range range)
        {
            return WindowsHelper.GetAbsolutePosition((double)range.Left, (double)range.Top, ConstantsExcel.Instance.Application.ActiveWindow);
        }
    }
}
