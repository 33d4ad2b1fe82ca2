using System;
using System.Collections.Generic;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Ppt;

namespace ZaltaVan.Model.COM
{
    /// <summary>
    /// Every shape drawn on a chart (the trend arrows and labels the adorner adds), through the chart
    /// wrapper that holds it.
    /// </summary>
    public static class OfficeChartShapesExtension
    {
        public static IEnumerable<IOfficeShape> GetAllShapes(this IOfficeChart chart)
        {
            if (chart is PptChart pptChart)
            {
                return pptChart.GetAllShapes();
            }

            throw new NotSupportedException($"{chart.GetType().Name} does not list its shapes");
        }
    }
}
