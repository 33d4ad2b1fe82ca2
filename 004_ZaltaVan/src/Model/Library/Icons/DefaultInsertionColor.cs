/*
 * A serializable colour default that holds a HexaColor string and a ThemeColorIndex, written to
 * JSON under those exact property names.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Library.Icons
{
    [PuSerializable]
    public class DefaultInsertionColor
    {
        public DefaultInsertionColor()
        {

        }

        [JsonProperty(PropertyName = "HexaColor")]
        public string HexaColor { get; set; }
        [JsonProperty(PropertyName = "ThemeColorIndex")]
        public int ThemeColorIndex { get; set; }
    }
}
