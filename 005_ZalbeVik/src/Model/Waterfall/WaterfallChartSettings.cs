/*
 * Supplies Waterfall-specific defaults for the shared Excel chart settings. It reports the chart
 * type as Waterfall, turns connectors on, picks white borders, clears every totals option and adds
 * legend margins that start at zero.
 */
using ZalbeVik.Model.Charts;

namespace ZalbeVik.Model.Waterfall
{
    class WaterfallChartSettings : ExcelChartSettings
    {
        public override ExcelChartType ExcelChart => ExcelChartType.Waterfall;
        public bool Connectors { get; set; } = true;

        public override bool ExcelChartIsBlackBordersChecked { get; set; } = false;
        /// <summary>
        /// Of the three border flags, only the white one starts true, so a new Waterfall chart
        /// begins with white borders rather than black or none.
        /// </summary>
        public override bool ExcelChartIsWhiteBordersChecked { get; set; } = true;
        public override bool ExcelChartIsNoneBordersChecked { get; set; } = false;

        public override bool ExcelChartsTotalsChartValuesNumberIsChecked { get; set; } = false;
        public override bool ExcelChartsTotalsSeriesValuesNumberIsChecked { get; set; } = false;

        public override bool ExcelChartsTotalsSeriesPercentageIsChecked { get; set; } = false;
        public override bool ExcelChartsTotalsCategoryValuesNumberIsChecked { get; set; } = false;
        public override bool ExcelChartsTotalsCategoryPercentageIsChecked { get; set; } = false;

        public float ExcelChartLegendLeftMargin { get; set; } = 0;
        public float ExcelChartLegendTopMargin { get; set; } = 0;
    }
}
