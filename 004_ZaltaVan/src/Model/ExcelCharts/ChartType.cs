/*
 * Four chart kinds; Mekko is 0 and therefore default(ChartType).
 */
namespace ZaltaVan.Model.ExcelCharts
{
    public enum ChartType
    {
        Mekko,
        Sankey,
        Waterfall,
        Tornado
    }
}
