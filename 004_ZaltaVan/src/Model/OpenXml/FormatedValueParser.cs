/*
 * Formats raw spreadsheet cell text with an Excel number format code and picks the culture to
 * format in. GetFormatedValue parses the value, builds a NumberFormat from the code and asks
 * GetCultureInfo for the culture. GetCultureInfo reads a bracketed locale marker from the code,
 * trying a hex locale id first and then a text locale tag, and falls back to the current culture.
 */
using ExcelNumberFormat;
using ZaltaVan.Model.Localization;
using System;
using System.Text.RegularExpressions;
using System.Globalization;

namespace ZaltaVan.Model.OpenXml
{
    public static class FormatedValueParser
    {
        /// <summary>
        /// Captures up to four lowercase hex digits in a marker such as "[$-409]". Uppercase digits
        /// do not match because no IgnoreCase option is given.
        /// </summary>
        private static readonly Regex _formatLocaleIdRegex = new Regex("\\[\\$-(([0-9]|[a-f]){0,4})\\]", RegexOptions.Compiled);
        /// <summary>
        /// Captures a lowercase tag with one inner hyphen, as in "[$-en-us]" giving "en-us". A
        /// plain hex marker like "[$-409]" has no inner hyphen and never matches here.
        /// </summary>
        private static readonly Regex _formatLocaleTagRegex = new Regex("\\[\\$-(([0-9]|[a-z]){0,2}-([0-9]|[a-z]){0,4})\\]", RegexOptions.Compiled);

        /// <summary>
        /// A null or empty code returns false without building a NumberFormat.
        /// </summary>
        public static bool IsDateTimeFormat(string formatCode)
        {
            if (!string.IsNullOrEmpty(formatCode))
            {
                var numberFormat = new NumberFormat(formatCode);
                return numberFormat.IsDateTimeFormat;
            }
            return false;
        }

        /// <summary>
        /// Returns the input unchanged when the code is null or empty, or when the value is not a
        /// number. NumberStyles.Number allows a sign, decimal point and thousands separators but no
        /// exponent, so "1,234.5" is formatted while "1E-3" or a null value comes back as is.
        /// </summary>
        public static string GetFormatedValue(string value, string formatCode)
        {
            if (!string.IsNullOrEmpty(formatCode))
            {
                if (Double.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var doubleValue))
                {
                    var numberFormat = new NumberFormat(formatCode);
                    var culture      = GetCultureInfo(formatCode);
                    value = numberFormat.Format(doubleValue, culture, false);
                }
            }
            return value;
        }

        /// <summary>
        /// The code must not be null, because Regex.Match throws on null input; GetFormatedValue
        /// only calls this after its own empty check.
        /// </summary>
        public static CultureInfo GetCultureInfo(string formatCode)
        {
            var culture  = CultureInfo.CurrentCulture;
            var localeId = GetLocaleIdIfExists(formatCode);
            // A marker "[$-409]" gives hex 0x409 = 1033, so the lookup goes by id. A result of
            // zero, from no match or an empty or unparsable group such as "[$-]", moves on to the
            // tag search instead.
            if(localeId > 0)
            {
				culture      = CultureHelper.GetCultureInfoFromLocalCode(localeId);
			}
            else
            {
                var localeTag = GetLocaleTagIfExist(formatCode);
                if(localeTag != null)
                {
                    // The tag is checked first so that an unknown tag keeps the current culture
                    // rather than reaching the CultureInfo constructor.
                    if(CultureHelper.LocaleTagExists(localeTag))
                    {
                        culture = new CultureInfo(localeTag);
                    }
                }
            }
            return culture;
        }
        private static string GetLocaleTagIfExist(string format)
        {
            var match = _formatLocaleTagRegex.Match(format);
            if (match.Success)
            {
                if (match.Groups.Count > 1)
                {
                    return match.Groups[1].Value;
                }
            }
            return null;
        }

        private static int GetLocaleIdIfExists(string format)
        {
            var match = _formatLocaleIdRegex.Match(format);
            if (match.Success)
            {
                if (match.Groups.Count > 1)
                {
                    // A failed parse leaves localeId at zero, which the caller treats as no id.
                    int.TryParse(match.Groups[1].Value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var localeId);
                    return localeId;
                }
            }
            return 0;
        }

    }
}
