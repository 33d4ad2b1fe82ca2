using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using PuCommon.Model.Enums;

namespace ZaltaVan.Model.Charts
{
    /// <summary>
    /// The features of a library chart that carries none stored with it, found from its name and type:
    /// a stacked bar chart whose name holds a feature's name (ignoring case) has that feature.
    /// </summary>
    public static class ChartFeaturesProvider
    {
        public static IEnumerable<PuExtensionChartFeature> GetChartFeatures(string chartName, XlChartType chartType)
        {
            var features = new List<PuExtensionChartFeature>();
            if (chartType != XlChartType.xlBarStacked || string.IsNullOrEmpty(chartName))
            {
                return features;
            }

            foreach (PuExtensionChartFeature feature in Enum.GetValues(typeof(PuExtensionChartFeature)))
            {
                if (chartName.IndexOf(feature.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    features.Add(feature);
                }
            }

            return features;
        }
    }
}
