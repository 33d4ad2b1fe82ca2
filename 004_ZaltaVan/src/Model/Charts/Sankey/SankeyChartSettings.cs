/*
 * Sankey chart settings that add nothing to the base settings.
 */
namespace ZaltaVan.Model.Charts.Sankey
{
    public class SankeyChartSettings : ChartSettings
    {
        public SankeyChartSettings()
        {
            
        }
    }
}
