/*
 * Read-only view of the chart options that chart-building code reads: title, border choice, which
 * totals show values or percentages, and number formatting. ExcelChartSettings implements it,
 * adding setters and further state.
 */
namespace ZalbeVik.Model.Interfaces
{
    interface IExcelChartSettings
    {
        string ExcelChartTitle { get; }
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
