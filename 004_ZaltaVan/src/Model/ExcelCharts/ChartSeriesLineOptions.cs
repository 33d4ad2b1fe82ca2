
/*
 * Holds one series-line option, which defaults to using the series colour.
 */
namespace ZaltaVan.Model.ExcelCharts
{
    public class ChartSeriesLineOptions
    {
        public bool UseSeriesColor { get; set; } = true;
    }
}
