/*
 * Gives the designer a trend line dialog with two sample series and showAllConfiguration set to
 * true.
 */
using ZaltaVan.Model.Library.Charts.Contextual;
using System.Collections.Generic;
using ZaltaVan.Model.Charts;
using ZaltaVan.ViewModels.Charts;

namespace ZaltaVan.ViewModels.DesignTime.Charts
{
    class DesignTimeChartSeriesSelectionViewModel : ChartTrendLineSeriesConfigurationViewModel
    {
        /// <summary>
        /// Each series has Category 1 and Category 2 at indices 1 and 2, both defaulting to
        /// DifferenceValue. After construction the selected series lists FIRST, Category 1,
        /// Category 2 and LAST, with From on FIRST, To on LAST and the label type DifferenceValue.
        /// </summary>
        public DesignTimeChartSeriesSelectionViewModel()
            : base(new Dictionary<string, List<ChartCategory>>
            {
                {"Series 1", new List<ChartCategory>
                {
                    new ChartCategory("Category 1", 1, ChartSeriesTrendLabelType.DifferenceValue),
                    new ChartCategory("Category 2", 2, ChartSeriesTrendLabelType.DifferenceValue),
                }},
                {"Series 2", new List<ChartCategory>
                {
                    new ChartCategory("Category 1", 1, ChartSeriesTrendLabelType.DifferenceValue),
                    new ChartCategory("Category 2", 2, ChartSeriesTrendLabelType.DifferenceValue),
                }},
            }, true)
        {
        }
    }
}
