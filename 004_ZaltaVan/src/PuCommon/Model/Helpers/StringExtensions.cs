using System;
using System.Collections.Generic;
using System.Globalization;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Control ids are built from category and template names, which may hold spaces; an id may not.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// A number as shown to the user (chart data labels), in the current culture.
        /// </summary>
        public static double ToDouble(this string value)
        {
            return double.Parse(value.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture);
        }

        public static string ReplaceSpacesByHyphens(this string value)
        {
            return value.Replace(' ', '-');
        }

        /// <summary>
        /// The words of a search text: the parts between white space, empty parts left out.
        /// </summary>
        public static IEnumerable<string> ExtractWords(this string value)
        {
            return value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Drops the last PascalCase word: "FontSizeIncrease" gives "FontSize", "Font" gives "".
        /// </summary>
        public static string RemoveLastPascalCaseWord(this string value)
        {
            for (var i = value.Length - 1; i > 0; i--)
            {
                if (char.IsUpper(value[i]))
                {
                    return value.Substring(0, i);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// The runs of two or more white-space characters (line and paragraph breaks excepted) in
        /// the text, found with the pattern the cleaner searches them with.
        /// </summary>
        public static int CountMultipleSpacesOccurrences(this string value)
        {
            return System.Text.RegularExpressions.Regex.Matches(value, "[^(\\S\\r\\v\\n)]{2,}").Count;
        }
    
        public static string RemoveAccents(this string value) => Helper.RemoveAccents(value);
    }
}
