/*
 * Serialized bullet point holding a line of text and its integer indentation level, each under a
 * JSON key equal to its property name.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace SydaRel.Model.SmartRewording
{
    [PuSerializable]
    public class SerializedSmartRewordingBulletPoint
    {
        [JsonProperty(PropertyName = nameof(IndentationLevel))]
        public int IndentationLevel { get; set; }

        [JsonProperty(PropertyName = nameof(Text))]
        public string Text { get; set; }
    }
}
