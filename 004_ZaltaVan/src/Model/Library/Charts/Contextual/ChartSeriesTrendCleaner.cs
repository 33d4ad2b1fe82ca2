/*
 * Removes trend arrows and labels left on a chart whose shape names no longer match the line or
 * label name of any current series, for example after a series was renamed or deleted.
 */
using System.Linq;
using ZaltaVan.Model.Library.Charts.Settings;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.COM;

namespace ZaltaVan.Model.Library.Charts.Contextual
{
    public class ChartSeriesTrendCleaner
    {
        private readonly IOfficeChart _chart;

        public ChartSeriesTrendCleaner(IOfficeChart chart)
        {
            _chart = chart;
        }

        public void RemoveShapes()
        {
            // Series and shapes are copied into arrays before the loop, so deleting shapes does
            // not change the collection being iterated.
            var series = _chart.SeriesCollection.ToArray();
            var shapes = _chart.GetAllShapes().ToArray();
            foreach (var shape in shapes)
            {
                // Shapes without either trend prefix are never touched.
                if (!shape.Name.StartsWith(ChartSeriesTrendAdorner.LABEL_SHAPE_NAME_PREFIX) && !shape.Name.StartsWith(ChartSeriesTrendAdorner.LINE_SHAPE_NAME_PREFIX))
                    continue;

                if (series.All(s => shape.Name != ChartSeriesTrendAdorner.GetLineShapeName(s) && shape.Name != ChartSeriesTrendAdorner.GetLabelShapeName(s)))
                    shape.Delete();
            }
        }
    }
}
