/*
 * Carries one keyed rewording result whose output is an array of bullet points. Properties map to
 * the JSON names Key, Status, Output and Reason, and Status is read and written as its enum name
 * rather than a number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SydaRel.Model.SmartRewording;

internal record SmartRewordingOutputBulletPoint(string Key, SmartRewordingStatus Status, SerializedSmartRewordingBulletPoint[] BulletPoints, SmartRewordingError Reason)
{
    [JsonProperty("Key")]
    new public string Key { get; init; } = Key;

    [JsonProperty("Status")]
    [JsonConverter(typeof(StringEnumConverter))]
    new public SmartRewordingStatus Status { get; init; } = Status;

    /// <summary>
    /// The JSON field is named Output, the same name that the text variant of this record uses for
    /// its plain string.
    /// </summary>
    [JsonProperty("Output")]
    public SerializedSmartRewordingBulletPoint[] BulletPoints { get; init; } = BulletPoints;

    [JsonProperty("Reason")]
    public SmartRewordingError Reason { get; init; } = Reason;
}
