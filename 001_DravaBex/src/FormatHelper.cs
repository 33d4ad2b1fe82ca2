/*
 * Parses text as a double, trying French number formatting before US formatting, and returns the
 * original string unchanged when neither succeeds.
 */
using System;
using System.Globalization;

namespace DravaBex
{
    static class FormatHelper
    {
        internal static object AsPercentageValue(this string percentValue)
        {
            double percentage;

            // Because French is tried first, an ambiguous "1,500" yields 1.5 rather than 1500.
            if (Double.TryParse(percentValue, NumberStyles.Number, CultureInfo.CreateSpecificCulture("fr-FR"), out percentage))
            {
                return percentage;
            }
            else if (Double.TryParse(percentValue, NumberStyles.Number, CultureInfo.CreateSpecificCulture("en-US"), out percentage))
            {
                return percentage;
            }
            else
            {
                return percentValue;
            }
        }
    }
}
