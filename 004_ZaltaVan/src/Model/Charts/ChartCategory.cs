using ZaltaVan.Model.Library.Charts.Contextual;

namespace ZaltaVan.Model.Charts
{
    /// <summary>
    /// One category (x value) of a chart series, offered as a start or end of a trend line, with
    /// the label type proposed for that series.
    /// </summary>
    public class ChartCategory
    {
        public ChartCategory(string name, int index, ChartSeriesTrendLabelType defaultSeriesTrendType)
        {
            Name = name;
            Index = index;
            DefaultSeriesTrendType = defaultSeriesTrendType;
        }

        public string Name { get; }

        public int Index { get; }

        public ChartSeriesTrendLabelType DefaultSeriesTrendType { get; }
    }
}
