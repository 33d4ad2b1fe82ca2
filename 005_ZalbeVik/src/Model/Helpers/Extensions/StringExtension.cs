using System.Text.RegularExpressions;

namespace ZalbeVik.Model.Helpers.Extensions
{
    internal static class StringExtension
    {
        /// <summary>
        /// Number of runs of two or more blanks (spaces or tabs; line breaks do not count), the runs
        /// the extra-spaces removal replaces by one space: "a  b   c" gives 2.
        /// </summary>
        public static int GetDoubleBlanksCount(this string str)
        {
            return Regex.Matches(str, @"[^(\S\r\v\n)]{2,}").Count;
        }
    }
}
