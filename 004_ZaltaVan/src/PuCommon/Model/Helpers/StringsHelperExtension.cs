using System;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// String look-ups .NET Framework lacks.
    /// </summary>
    public static class StringsHelperExtension
    {
        /// <summary>
        /// Whether value occurs in source under the given comparison (.NET Core's string.Contains overload).
        /// </summary>
        public static bool Contains(this string source, string value, StringComparison comparisonType)
            => source.IndexOf(value, comparisonType) >= 0;
    }
}
