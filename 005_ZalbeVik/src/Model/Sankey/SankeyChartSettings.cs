/*
 * Holds settings for Sankey charts, inheriting the Excel chart settings but always reporting the
 * Sankey chart type.
 */
using ZalbeVik.Model.Charts;

namespace ZalbeVik.Model.Sankey
{
    class SankeyChartSettings : ExcelChartSettings
    {
        public override ExcelChartType ExcelChart => ExcelChartType.Sankey;
    }
}
