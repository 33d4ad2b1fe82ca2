/*
 * Names the four chart kinds the chart model distinguishes.
 */
namespace ZaltaVan.Model.Charts
{
    public enum ChartType
    {
        Mekko,
        Sankey,
        Waterfall,
        Tornado,
    }
}
