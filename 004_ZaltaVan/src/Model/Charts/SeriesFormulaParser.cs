/*
 * Splits an Excel SERIES formula into pieces with one shared, compiled, case-insensitive regex. It
 * exposes them as read-only properties, set once in the constructor. The property names mark where
 * a piece sat in the formula. A non-matching formula leaves every property null.
 */
using System.Text.RegularExpressions;

namespace ZaltaVan.Model.Charts
{
    public class SeriesFormulaParser
    {
        private const string GROUP_SERIES_NAME = "Name";
        private const string GROUP_SERIES_NAME_WORKSHEET = "NameWorksheet";
        private const string GROUP_SERIES_X_VALUES = "XValues";
        private const string GROUP_SERIES_Y_VALUES = "YValues";
        private const string GROUP_SERIES_ORDER = "Order";
        private const string GROUP_SERIES_BUBBLE_SIZE = "BubbleSize";

        /// <summary>
        /// The pattern needs at least four commas inside the parentheses, because the first piece
        /// and the Name, NameWorksheet and XValues groups must each be followed by one. E.g.
        /// =SERIES(a,b,c,d,e) gives Name b, NameWorksheet c, XValues d, YValues e and no bubble
        /// size, while a four-argument formula doesn't match.
        /// </summary>
        private static readonly string _seriesRegex = 
            @"=SERIES\((.+?),(.+?,)*(?<" + GROUP_SERIES_NAME +
            @">.+?),(?<"+ GROUP_SERIES_NAME_WORKSHEET + 
            @">.+?),(?<"+ GROUP_SERIES_X_VALUES +
            @">.+?),(?<" + GROUP_SERIES_Y_VALUES + 
            @">.+?)(?:,(?<" + GROUP_SERIES_BUBBLE_SIZE + 
            @">.+))?\)";
        private static readonly Regex _seriesRegexSemiColon = new Regex(
            _seriesRegex,
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public SeriesFormulaParser(string formula)
        {
            // A failed Match still returns groups whose Success is false, so a non-matching
            // formula leaves the properties null rather than throwing.
            var match = _seriesRegexSemiColon.Match(formula);

            var name = match.Groups[GROUP_SERIES_NAME];
            var nameWorksheet = match.Groups[GROUP_SERIES_NAME_WORKSHEET]; ;
            var xValues = match.Groups[GROUP_SERIES_X_VALUES];
            var yValues = match.Groups[GROUP_SERIES_Y_VALUES];
            var bubbleSize = match.Groups[GROUP_SERIES_BUBBLE_SIZE];

            if (name.Success)
            {
                if (name.Captures.Count > 0)
                {
                    // The leading "=" is added here, e.g. piece b is stored as "=b".
                    Name = "=" + name.Value;
                }
            }

            if (nameWorksheet.Success)
            {
                if (nameWorksheet.Captures.Count > 0)
                {
                    SeriesNameWorksheet = nameWorksheet.Value;
                }
            }

            if (xValues.Success && xValues.Captures.Count > 0)
            {
                XValues = xValues.Captures[0].Value;
            }

            if (yValues.Success)
            {
                if (yValues.Captures.Count > 0)
                {
                    YValues = yValues.Captures[0].Value;
                }
            }

            if (bubbleSize.Success)
            {
                if (bubbleSize.Captures.Count > 0)
                {
                    BubbleSizes = bubbleSize.Captures[0].Value;
                }
            }
        }

        public string Name { get; }

        public string SeriesNameWorksheet { get; }

        public string YValues { get; }

        public string XValues { get; }

        public string BubbleSizes { get; }

    }
}
