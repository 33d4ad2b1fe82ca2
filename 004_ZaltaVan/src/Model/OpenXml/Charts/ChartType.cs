/*
 * Lists the chart kinds, numbered implicitly from 0. Unknown is therefore the default value, and
 * inserting a member shifts the number of every later one.
 */
namespace ZaltaVan.Model.OpenXml.Charts
{
    public enum ChartType
    {
        Unknown,
        BarChart,
        Bar3DChart,
        LineChart,
        Line3DChart,
        AreaChart,
        Area3DChart,
        StockChart,
        RadarChart,
        ScatterChart,
        PieChart,
        Pie3DChart,
        DoughnutChart,
        OfPieChart,
        SurfaceChart,
        Surface3DChart,
        BubbleChart,
        Waterfall,
        Funnel,
        BoxAndWhisker,
        Treemap,
        Sunburst,
        ClusterColumn,
        ExtendedChartClusterColumn,
        MapChart
    }
}
