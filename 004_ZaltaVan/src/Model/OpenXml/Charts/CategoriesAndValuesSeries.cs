/*
 * Holds one chart series as read-only values set once in the constructor: a name, a chart type,
 * category and value items, and two formula strings. CanHaveSeveralSeries is worked out from the
 * chart type alone.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZaltaVan.Model.OpenXml.Charts
{
    public class CategoriesAndValuesSeries
    {
        public CategoriesAndValuesSeries(string seriesName, List<object> categories, List<object> values,
            ChartType chartType, string categoriesFormula, string valuesFormula)
        {
            CategoriesFormula = categoriesFormula;

            ValuesFormula = valuesFormula;

            // A null list becomes an empty sequence, so Categories and Values are never null and
            // callers can enumerate them without checks.
            Categories = categories ?? Enumerable.Empty<object>();
            Values = values ?? Enumerable.Empty<object>();
            SeriesName = seriesName;
            ChartType = chartType;
        }

        public IEnumerable<object> Categories { get; }

        public IEnumerable<object> Values { get; }

        public string SeriesName { get; }

        public ChartType ChartType { get; }

        public string CategoriesFormula { get; }

        public string ValuesFormula { get; }

        /// <summary>
        /// Returns false for exactly five types (Funnel, Waterfall, ExtendedChartClusterColumn,
        /// Treemap, Sunburst) and true for every other type, Unknown included.
        /// </summary>
        public bool CanHaveSeveralSeries()
        {
            return ChartType != ChartType.Funnel &&
                   ChartType != ChartType.Waterfall &&
                   ChartType != ChartType.ExtendedChartClusterColumn &&
                   ChartType != ChartType.Treemap &&
                   ChartType != ChartType.Sunburst;
        }
    }
}
