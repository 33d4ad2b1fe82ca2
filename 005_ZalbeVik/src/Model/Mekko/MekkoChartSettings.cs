/*
 * Mekko chart settings that override the base chart defaults, starting with black borders checked
 * and white or no borders unchecked.
 */
using ZalbeVik.Model.Charts;

namespace ZalbeVik.Model.Mekko
{
    class MekkoChartSettings : ExcelChartSettings
    {

        //Chart ChartId
        public override ExcelChartType ExcelChart => ExcelChartType.Mekko;

        //Chart Parameters
        public override bool ExcelChartIsBlackBordersChecked { get; set; } = true;
        public override bool ExcelChartIsWhiteBordersChecked { get; set; } = false;
        public override bool ExcelChartIsNoneBordersChecked { get; set; } = false;
        /// <summary>
        /// Legend margins are new to this class rather than overrides, and start at zero.
        /// </summary>
        public float ExcelChartLegendLeftMargin { get; set; } = 0;
        public float ExcelChartLegendTopMargin { get; set; } = 0;

    }
}
