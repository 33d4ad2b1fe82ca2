using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using ZaltaVan.Model.Library.Charts;
using PuCommon.Model.Serialization;
using PuCommon.Model.Enums;

namespace ZaltaVan.Model.Library.Charts;

/// <summary>
/// Class holding general informations about an extension chart, whether it is used in chart creation
/// or in image chart features customization.
/// </summary>
[PuSerializable]
public class ExtensionChartInformation
{
    #region constructors

    /// <summary>
    /// Constructor for serialization / deserialization purpose only.
    /// </summary>
    [System.Obsolete("To use only for serialization/deserialization purpose", true)]
    public ExtensionChartInformation()
    {
    }
    /// <summary>
    /// The features are stored as passed in; the property default applies only when this
    /// constructor is not used.
    /// </summary>
    public ExtensionChartInformation(IEnumerable<PuExtensionChartFeature> extensionChartFeatures)
    {
        // The caller supplies the features for chart creation or for customising an image's chart
        // features.
        ExtensionChartFeatures = extensionChartFeatures;
    }
    #endregion

    #region properties

    /// <summary>
    /// Gets or sets the ChartFeatures value.
    /// </summary>
    [JsonProperty(PropertyName = "ChartFeatures")]
    public IEnumerable<PuExtensionChartFeature> ExtensionChartFeatures { get; set; } = Array.Empty<PuExtensionChartFeature>();
    #endregion
}
