/*
 * One coloring rule: a hex color used when a value passes the integer threshold by the chosen
 * operator.
 */
namespace ZalbeVik.Model.Maps
{
    public class RangeSettings
    {

        public string RangeColorHexa { get; set; }
        public int ComparisonValue { get; set; }
        public RangeOperatorType RangeOperator { get; set; }
        public RangeComparisonType RangeComparison { get; set; } = RangeComparisonType.Number;
    }
}
