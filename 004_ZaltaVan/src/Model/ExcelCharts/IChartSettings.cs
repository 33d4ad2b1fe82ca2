/*
 * Read-only chart options: a title, three border choices, seven totals toggles covering series,
 * chart, category and labels, and number formats with separate decimal counts for values and
 * percentages plus a thousands separator flag.
 */
namespace ZaltaVan.Model.ExcelCharts
{
    public interface IChartSettings
    {
        string ExcelChartTitle { get; }
        /// <summary>
        /// Each border choice is its own bool, so this interface does not stop two of them from
        /// being true at once.
        /// </summary>
        bool ExcelChartIsBlackBordersChecked { get; }
        bool ExcelChartIsWhiteBordersChecked { get; }
        bool ExcelChartIsNoneBordersChecked { get; }
        bool ExcelChartsTotalsSeriesValuesNumberIsChecked { get; }
        bool ExcelChartsTotalsSeriesPercentageIsChecked { get; }
        bool ExcelChartsTotalsChartValuesNumberIsChecked { get; }
        bool ExcelChartsTotalsCategoryValuesNumberIsChecked { get; }
        bool ExcelChartsTotalsCategoryPercentageIsChecked { get; }
        bool ExcelChartsTotalsLabelsValuesNumberIsChecked { get; }
        bool ExcelChartsTotalsLabelsPercentageIsChecked { get; }
        int ExcelChartsNumberFormatsDecimalsValues { get; }
        int ExcelChartsNumberFormatsDecimalsPercentage { get; }
        bool ExcelChartsNumberFormatsThousandsSeparatorIsChecked { get; }
    }
}
