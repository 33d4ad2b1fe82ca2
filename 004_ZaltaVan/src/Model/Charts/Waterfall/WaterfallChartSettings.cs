/*
 * Waterfall chart settings with connectors and white borders on by default, plus two legend
 * margins. The black and none border flags and the five totals flags are overridden as
 * auto-properties with their own backing fields, so they start false, whatever the base class sets
 * for its own.
 */
namespace ZaltaVan.Model.Charts.Waterfall
{
    public class WaterfallChartSettings : ChartSettings
    {

        public bool Connectors { get; set; } = true;

        public override bool ExcelChartIsWhiteBordersChecked { get; set; } = true;

        public WaterfallChartSettings()
        {
            
        }

        public override bool ExcelChartIsBlackBordersChecked { get; set; }

        public override bool ExcelChartIsNoneBordersChecked { get; set; }
      
        public override bool ExcelChartsTotalsChartValuesNumberIsChecked { get; set; }
       
        public override bool ExcelChartsTotalsSeriesValuesNumberIsChecked { get; set; }

        public override bool ExcelChartsTotalsSeriesPercentageIsChecked { get; set; }
       
        public override bool ExcelChartsTotalsCategoryValuesNumberIsChecked { get; set; }
       
        public override bool ExcelChartsTotalsCategoryPercentageIsChecked { get; set; }
   
        public float ExcelChartLegendLeftMargin { get; set; }

        public float ExcelChartLegendTopMargin { get; set; }
    }
}
