using Newtonsoft.Json;
using System.Collections.Generic;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Library.Filters;

/// <summary>
/// Class handling data received from an <see cref="Header"/>.
/// This class need to be serialized by the Json mapper.
/// </summary>
[PuSerializable]
public class SerializedHeader
{
    #region constructors

    /// <summary>
    /// Available constructor to use only for serialize / deserialize.
    /// </summary>
    public SerializedHeader()
    {

    }
    #endregion

    #region properties

    /// <summary>
    /// Gets or sets the Data value.
    /// </summary>
    [JsonProperty(PropertyName = "Data")]
    public List<SerializedHeaderData> Data { get; set; }

    /// <summary>
    /// Gets or sets the Name value.
    /// </summary>
    [JsonProperty(PropertyName = "Name")]
    public string Name { get; set; }
    #endregion
}
