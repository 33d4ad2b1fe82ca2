/*
 * Holds the label type and point range of one trend arrow. Instances are JSON-serialized into the
 * label shape's alternative text and read back when the arrow is changed or refreshed.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Library.Charts.Contextual;

namespace ZaltaVan.Model.Library.Charts.Settings
{
    [PuSerializable]
    public class ChartSeriesTrendSettings
    {
        /// <summary>
        /// Marked obsolete as an error so code cannot call it, while the serializer can still use
        /// it.
        /// </summary>
        [System.Obsolete("To use only for serialization/deserialization purpose", true)]
        public ChartSeriesTrendSettings()
        {
            // Empty body, for serialization purpose
        }

        public ChartSeriesTrendSettings(ChartSeriesTrendLabelType type, int fromIndex, int toIndex)
        {
            Type = type;
            FromIndex = fromIndex;
            ToIndex = toIndex;
        }

        /// <summary>
        /// Fixed JSON names keep stored labels readable if the properties are renamed.
        /// </summary>
        [JsonProperty("Type")]
        public ChartSeriesTrendLabelType Type { get; set; }

        [JsonProperty("FromIndex")]
        public int FromIndex { get; set; }

        [JsonProperty("ToIndex")]
        public int ToIndex { get; set; }
    }
}
