/*
 * Lists the four chart kinds handled by GetName and the chart settings classes.
 */
namespace ZalbeVik.Model.Charts
{
    enum ExcelChartType
    {
        Mekko,
        Sankey,
        Waterfall,
        Tornado
    }
}
