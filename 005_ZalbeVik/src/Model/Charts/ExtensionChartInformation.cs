/*
 * Serializable holder for a chart's extension features, written to JSON under the name
 * ChartFeatures and defaulting to an empty array.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using PuCommon.Model.Enums;

namespace ZalbeVik.Model.Charts
{
    [Serializable]
    internal class ExtensionChartInformation
    {
        [JsonProperty(PropertyName = "ChartFeatures")]
        public IEnumerable<PuExtensionChartFeature> ExtensionChartFeatures { get; set; } = Array.Empty<PuExtensionChartFeature>();

        /// <summary>
        /// Marked obsolete as an error so that code cannot call it, while the JSON deserializer can
        /// still use it.
        /// </summary>
        [Obsolete("To use only for serialization/deserialization purpose", true)]
        public ExtensionChartInformation()
        {
        }

        public ExtensionChartInformation(IEnumerable<PuExtensionChartFeature> extensionChartFeatures)
        {
            ExtensionChartFeatures = extensionChartFeatures;
        }
    }
}
