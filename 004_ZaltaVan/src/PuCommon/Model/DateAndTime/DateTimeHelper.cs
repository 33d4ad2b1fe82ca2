using System;
using System.Globalization;

namespace PuCommon.Model.DateAndTime
{
    /// <summary>
    /// Dates sent by the server, written like "2021_03_04T10:20" ('_' between the date parts).
    /// </summary>
    public static class DateTimeHelper
    {
        /// <summary>The date <paramref name="value"/> names; <paramref name="isValid"/> is false (and the result
        /// <see cref="DateTime.MinValue"/>) when it names none.</summary>
        public static DateTime Convert(string value, out bool isValid)
        {
            isValid = DateTime.TryParse(value?.Replace("_", "-"), CultureInfo.InvariantCulture, DateTimeStyles.None, out var result);
            return result;
        }

        /// <summary>Sets <paramref name="calendar"/> on the culture's date format when the culture offers it;
        /// false (culture unchanged) otherwise.</summary>
        public static bool ChangeCalendar(this CultureInfo cultureInfo, Calendar calendar)
        {
            if (cultureInfo.IsReadOnly || Array.FindIndex(cultureInfo.OptionalCalendars, c => c.GetType() == calendar.GetType()) < 0) return false;
            cultureInfo.DateTimeFormat.Calendar = calendar;
            return true;
        }
    }
}
