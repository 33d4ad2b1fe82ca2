/*
 * Maps each ExcelChartType value to its display name through an extension method, so callers can
 * write type.GetName(); any value outside the four declared members, such as a cast integer,
 * throws InvalidEnumArgumentException.
 */
using System.ComponentModel;

namespace ZalbeVik.Model.Charts
{
    static class ExcelChartExtension
    {
        internal static string GetName(this ExcelChartType excelChartType)
        {
            switch (excelChartType)
            {
                case ExcelChartType.Mekko:
                    return "Mekko";
                case ExcelChartType.Sankey:
                    return "Sankey";
                case ExcelChartType.Waterfall:
                    return "Waterfall";
                case ExcelChartType.Tornado:
                    return "Tornado";
                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
