/*
 * Reads a MapsGroup from JSON in two passes. First it extracts the range name and version needed
 * by the constructor, together with the injected version manager. Then it fills every remaining
 * property from the same JSON object. Writing is not supported.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.Library.Maps;

public class MapsGroupJsonConverter : JsonConverter<MapsGroup> 
{
    private readonly IVersionManager _versionManager;

    public MapsGroupJsonConverter(IVersionManager versionManager)
    {
        _versionManager = versionManager;
    }

    public override void WriteJson(JsonWriter writer, MapsGroup value, JsonSerializer serializer)
    {
        // Serializing a MapsGroup while this converter is active throws.
        throw new NotSupportedException();
    }

    public override MapsGroup ReadJson(JsonReader reader, Type objectType, MapsGroup existingValue,
                                      bool hasExistingValue, JsonSerializer serializer)
    {
        // The object is buffered because its values are read twice: once for the constructor
        // arguments and once for Populate.
        JObject jObject = JObject.Load(reader);
        // The keys must match the C# property names exactly. A missing key gives null to the
        // constructor.
        var rangeName = jObject[nameof(MapsGroup.RangeName)]?.ToObject<string>();
        var version = jObject[nameof(MapsGroup.Version)]?.ToObject<string>();
        // Any existingValue passed in is ignored, and a new group is always built.
        var existingGroup = new MapsGroup(_versionManager, rangeName,version);
        using (JsonReader jsonReader = jObject.CreateReader())
        {
            // A fresh reader over the buffered object is needed, because the original reader has
            // already consumed it.
            serializer.Populate(jsonReader, existingGroup);
            return existingGroup;
        }
    }
}
