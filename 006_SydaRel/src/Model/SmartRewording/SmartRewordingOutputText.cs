/*
 * Carries one keyed rewording result whose output is a single string. It uses the same JSON names
 * as the bullet-point variant, with Status written as its enum name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SydaRel.Model.SmartRewording;

internal record SmartRewordingOutputText(string Key, SmartRewordingStatus Status, string Text, SmartRewordingError Reason)
{
    [JsonProperty("Key")]
    new public string Key { get; init; } = Key;

    [JsonProperty("Status")]
    [JsonConverter(typeof(StringEnumConverter))]
    new public SmartRewordingStatus Status { get; init; } = Status;

    /// <summary>
    /// Maps the JSON Output field to Text.
    /// </summary>
    [JsonProperty("Output")]
    public string Text { get; init; } = Text;

    [JsonProperty("Reason")]
    public SmartRewordingError Reason { get; init; } = Reason;
}
