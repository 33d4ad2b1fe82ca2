/*
 * Splits a chart SERIES formula into its name, worksheet, X, Y and bubble-size references with one
 * regex. For example, "=SERIES(Sheet1!$B$1;Sheet1!$A$2:$A$5;Sheet1!$B$2:$B$5;1)" gives Name
 * "=Sheet1!$B$1", SeriesNameWorksheet "Sheet1", XValues "Sheet1!$A$2:$A$5" and YValues
 * "Sheet1!$B$2:$B$5". If the formula does not match, every property stays null.
 */
using System.Text.RegularExpressions;

namespace ZaltaVan.Model.Formulas
{
    public class SeriesFormulaParser
    {
        public SeriesFormulaParser(string formula)
        {
            // Groups of a failed match report Success as false, so the checks below leave the
            // properties null.
            var match = _seriesRegexSemiColon.Match(formula);
            var nameGroup = match.Groups[GROUP_SERIES_NAME];
            var seriesNameWorksheet = match.Groups[GROUP_SERIES_NAME_WORKSHEET];
            var xValuesGroup = match.Groups[GROUP_SERIES_X_VALUES];
            var yValuesGroup = match.Groups[GROUP_SERIES_Y_VALUES];
            var bubbleSizesGroup = match.Groups[GROUP_SERIES_BUBBLE_SIZE];

            if (nameGroup.Success)
            {
                if (nameGroup.Captures.Count > 0)
                {
                    // Only the name keeps a leading "=", so it can be used as a formula.
                    Name = "=" + nameGroup.Value;
                }
            }
            if (seriesNameWorksheet.Success)
            {
                if (seriesNameWorksheet.Captures.Count > 0)
                {
                    // For a quoted sheet such as 'My Sheet'!$B$1, the back-reference closes the
                    // quote, so the worksheet name comes out without quotes.
                    SeriesNameWorksheet = seriesNameWorksheet.Value;
                }
            }
            if (xValuesGroup.Success)
            {
                if (xValuesGroup.Captures.Count > 0)
                {
                    XValues = xValuesGroup.Captures[0].Value;
                }
            }
            if (yValuesGroup.Success)
            {
                if (yValuesGroup.Captures.Count > 0)
                {
                    YValues = yValuesGroup.Captures[0].Value;
                }
            }
            if (bubbleSizesGroup.Success)
            {
                if (bubbleSizesGroup.Captures.Count > 0)
                {
                    BubbleSizes = bubbleSizesGroup.Captures[0].Value;
                }
            }
        }

        public string Name { get; }
        public string SeriesNameWorksheet { get; }
        public string YValues { get; }
        public string XValues { get; }
        public string BubbleSizes { get; }

        /// <summary>
        /// IgnoreCase lets both the function name and the column letters be lower case.
        /// </summary>
        private static readonly Regex _seriesRegexSemiColon = new Regex(SERIES_REGEX, RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private const string GROUP_SERIES_NAME = "Name";
        private const string GROUP_SERIES_NAME_WORKSHEET = "NameWorksheet";
        private const string GROUP_SERIES_X_VALUES = "XValues";
        private const string GROUP_SERIES_Y_VALUES = "YValues";
        private const string GROUP_SERIES_ORDER = "Order";
        private const string GROUP_SERIES_BUBBLE_SIZE = "BubbleSize";
        /// <summary>
        /// The name and X values are optional, while the Y values and the order number are
        /// required. The bubble size may be a range or a literal array such as {1;2;3}. Arguments
        /// may be separated by semicolons or commas.
        /// </summary>
        private const string SERIES_REGEX = @"=[a-z]+\((?<Name>('?)(?<NameWorksheet>.+)\1!\$[a-z]+\$[0-9]+)?[;|,](?<XValues>.+!\$[a-z]+\$[0-9]+:\$[a-z]+\$[0-9]+)?[;|,](?<YValues>.+!\$[a-z]+\$[0-9]+:\$[a-z]+\$[0-9]+)[;|,](?<Order>[0-9])+([;|,](?<BubbleSize>(.+!\$[a-z]+\$[0-9]+:\$[a-z]+\$[0-9]+)|({([0-9]+[;|,]?)+})))?\)";

    }
}
