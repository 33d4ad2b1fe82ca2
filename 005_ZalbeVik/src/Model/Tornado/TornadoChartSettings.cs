/*
 * Settings for the tornado chart: it reports its chart type as Tornado, and all four totals flags
 * start unchecked but can still be set.
 */
using ZalbeVik.Model.Charts;

namespace ZalbeVik.Model.Tornado
{
    class TornadoChartSettings : ExcelChartSettings
    {
        #region Setting Overrides
        public override ExcelChartType ExcelChart => ExcelChartType.Tornado;

        /// <summary>
        /// Series totals, shown as numbers or as percentages, default to off.
        /// </summary>
        public override bool ExcelChartsTotalsSeriesValuesNumberIsChecked { get; set; } = false;

        public override bool ExcelChartsTotalsSeriesPercentageIsChecked { get; set; } = false;

        /// <summary>
        /// Category totals default to off in the same way.
        /// </summary>
        public override bool ExcelChartsTotalsCategoryValuesNumberIsChecked { get; set; } = false;

        public override bool ExcelChartsTotalsCategoryPercentageIsChecked { get; set; } = false;
        #endregion
    }
}
