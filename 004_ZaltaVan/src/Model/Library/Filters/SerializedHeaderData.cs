using Newtonsoft.Json;
using System.Xml.Serialization;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Library.Filters;

/// <summary>
/// Class handling data for headers. This class need to be serialized by the Json mapper.
/// This class is used to save values.
/// </summary>
[PuSerializable]
public class SerializedHeaderData
{
    #region properties

    /// <summary>
    /// Gets or sets the DisplayValue value.
    /// </summary>
    [JsonProperty(PropertyName = "DisplayValue")]
    public string DisplayValue { get; set; }

    /// <summary>
    /// Gets or sets the Value value.
    /// </summary>
    [JsonProperty(PropertyName = "Value")]
    public string Value { get; set; }
    #endregion

}
