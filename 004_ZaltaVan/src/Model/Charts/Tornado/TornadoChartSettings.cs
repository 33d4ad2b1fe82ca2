/*
 * Tornado chart settings that override the four series and category totals flags as
 * auto-properties. Each override has its own backing field and no initializer, so all four start
 * false, whatever defaults the base class gives.
 */
namespace ZaltaVan.Model.Charts.Tornado
{
    public class TornadoChartSettings : ChartSettings
    {
        public TornadoChartSettings()
        {
            
        }

        #region Totals Settings

        public override bool ExcelChartsTotalsSeriesValuesNumberIsChecked { get; set; }
        public override bool ExcelChartsTotalsSeriesPercentageIsChecked { get; set; }
        public override bool ExcelChartsTotalsCategoryValuesNumberIsChecked { get; set; }
        public override bool ExcelChartsTotalsCategoryPercentageIsChecked { get; set; }
        #endregion
    }
}
