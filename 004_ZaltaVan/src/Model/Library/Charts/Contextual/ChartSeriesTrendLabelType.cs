/*
 * Trend label kinds for a chart series; None is 0 and the default.
 */
namespace ZaltaVan.Model.Library.Charts.Contextual
{
    public enum ChartSeriesTrendLabelType
    {
        None,
        DifferenceValue,
        DifferencePercentage,
        Cagr
    }
}
