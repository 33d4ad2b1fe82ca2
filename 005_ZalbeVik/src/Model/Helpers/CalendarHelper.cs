/*
 * Stores the calendar on/off flag in the Excel user settings; the toggle does nothing else.
 */
using ZalbeVik.Model.UserSettings;

namespace ZalbeVik.Model.Helpers
{
    internal class CalendarHelper
    {
        #region Internal Methods
        internal static void ToggleCalendarActivation(bool isActive, IUserSettingsManagerExcel settings)
        {
            settings.IsCalendarActive = isActive;
        }
        #endregion
    }
}
