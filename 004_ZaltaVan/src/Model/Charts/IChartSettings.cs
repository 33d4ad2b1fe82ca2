/*
 * Exposes read-only chart options as one contract: a title, a border choice, which totals to show
 * as numbers or percentages for series, chart, categories and labels, and number formatting with
 * decimal counts and a thousands separator.
 */
namespace ZaltaVan.Model.Charts
{
    public interface IChartSettings
    {
        string ExcelChartTitle { get; }
        
        /// <summary>
        /// The three border choices are independent booleans, so an implementer decides how they
        /// combine.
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
