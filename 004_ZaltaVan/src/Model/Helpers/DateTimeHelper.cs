using PuCommon.Model.Helpers;
using System;
using System.Collections.Generic;
using System.Globalization;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.Helpers {
    /// <summary>
    /// The date time helper.
    /// </summary>
    public static class DateTimeHelper {
        #region Public methods

        /// <summary>
        /// The convert.
        /// </summary>
        /// <param name="date">
        /// The date.
        /// </param>
        /// <param name="isCorrect">
        /// The is correct.
        /// </param>
        /// <returns>
        /// The <see cref="DateTime"/>.
        /// </returns>
        public static DateTime Convert(string date, out bool isCorrect) {
            try {
                DateTime dateTime;
                // Null or empty text is treated as invalid without raising an error or writing to
                // the log.
                if (string.IsNullOrEmpty(date)) {
                    isCorrect = false;
                    return default(DateTime);
                }

                // Text with this prefix counts as valid and maps to the default DateTime, so
                // callers see the same value as a failed parse but with isCorrect set to true.
                if (date.StartsWith("\xA5F9\xB59A")) {
                    dateTime = default(DateTime);
                } else {
                    // Parsing uses the invariant culture, so the machine's regional settings never
                    // change which text is accepted. Any text that does not match the exact
                    // pattern gives false and the default value.
                    if (!DateTime.TryParseExact(date, "\xA60D\xB5AB", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime)) {
                        isCorrect = false;
                        return default(DateTime);
                    }
                }

                isCorrect = true;
                return dateTime;
            } catch (Exception exception) {
                isCorrect = false;
                LogHelper.Error(exception, "\xA5FC\xB5B2", "\xA63D\xB52B");
                return default(DateTime);
            }
        }

        /// <summary>
        /// The to long date.
        /// </summary>
        /// <param name="dateTime">
        /// The date time.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string ToLongDate(this DateTime dateTime) {
            // Only the year, month, day, hour, minute and second are passed, so fractions of a
            // second are dropped.
            return string.Format("\xA5A2\xB5A0\xA63C\xB518\xA63F\xB55F\xA621\xB5B7\xA619\xB5D7\xA642\xB586\xA642\xB5E7\xA67D\xB556\xA670\xB586\xA627\xB556\xA627\xB545\xA53A\xB557\xA53A\xB47F\xA53E\xB587\xA53E\xB599\xA528\xB555\xA518\xB557\xA518\xB5A5\xA51B\xB557\xA51B\xB461", dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
        }

        /// <summary>
        /// The to short date.
        /// </summary>
        /// <param name="dateTime">
        /// The date time.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string ToShortDate(this DateTime dateTime) {
            return string.Format("\xA5B3\xB591\xA539\xB5DF\xA532\xB587\xA532\xB5A6\xA51A\xB556\xA51A\xB463", dateTime.Year, dateTime.Month, dateTime.Day);
        }

        /// <summary>
        /// The is date.
        /// </summary>
        /// <param name="text">
        /// The text.
        /// </param>
        /// <param name="result">
        /// The result.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool IsDate(string text, out DateTime result) {
            // Unlike Convert, this parse follows the current culture and takes any layout that
            // culture accepts. On failure, result holds the default DateTime.
            if (DateTime.TryParse(text, out result)) {
                return true;
            }

            return false;
        } 

        /// <summary>
        /// The first day of each month from <paramref name="dateFrom"/> to <paramref name="dateTo"/>
        /// (both included), as whole OLE Automation dates: the month ticks of a timeline.
        /// </summary>
        public static List<int> GetMonthlyDates(DateTime dateFrom, DateTime dateTo) {
            var dates = new List<int>();
            for (var month = new DateTime(dateFrom.Year, dateFrom.Month, 1); month <= dateTo; month = month.AddMonths(1)) {
                if (month >= dateFrom.Date) {
                    dates.Add((int)month.ToOADate());
                }
            }

            return dates;
        }

        /// <summary>
        /// Each Monday from <paramref name="dateFrom"/> to <paramref name="dateTo"/> (both included),
        /// as whole OLE Automation dates: the week ticks of a timeline.
        /// </summary>
        public static List<int> GetWeeklyDates(DateTime dateFrom, DateTime dateTo) {
            var dates = new List<int>();
            var monday = dateFrom.Date.AddDays(((int)DayOfWeek.Monday - (int)dateFrom.DayOfWeek + 7) % 7);
            for (; monday <= dateTo; monday = monday.AddDays(7)) {
                dates.Add((int)monday.ToOADate());
            }

            return dates;
        }

        /// <summary>
        /// At most <paramref name="maxCount"/> of <paramref name="dates"/>, evenly spaced and counted
        /// back from the last one, which is always kept.
        /// </summary>
        public static HashSet<int> ShrinkListToFit(List<int> dates, int maxCount) {
            var step = (dates.Count + maxCount - 1) / maxCount;
            var kept = new HashSet<int>();
            for (var i = dates.Count - 1; i >= 0; i -= Math.Max(step, 1)) {
                kept.Add(dates[i]);
            }

            return kept;
        }

        #endregion
    }
}
