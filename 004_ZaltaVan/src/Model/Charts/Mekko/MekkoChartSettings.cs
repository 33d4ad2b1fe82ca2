/*
 * Mekko chart settings with black borders on by default and two legend margins added. The white
 * and none border overrides have their own backing fields and start false.
 */
using PuCommon.Model.Enums;

namespace ZaltaVan.Model.Charts.Mekko
{
    public class MekkoChartSettings : ChartSettings
    {
        public MekkoChartSettings()
        {
            
        }

        public override bool ExcelChartIsBlackBordersChecked { get; set; } = true;

        public override bool ExcelChartIsWhiteBordersChecked { get; set; }

        public override bool ExcelChartIsNoneBordersChecked { get; set; }

        #region Legend

        public float ExcelChartLegendLeftMargin { get; set; }

        public float ExcelChartLegendTopMargin { get; set; }
        #endregion
    }
}
