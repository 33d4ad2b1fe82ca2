/*
 * Describes one extension as the server sends it: its identifiers, where it lives, how it is
 * fetched and its last change date. The extensions-node interfaces expose a list of these.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedExtension
    {
        public SerializedExtension(){}

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "DisplayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// A plain bool, so a missing key deserializes as false. The same holds for
        /// IsZaltaVanCompany.
        /// </summary>
        [JsonProperty(PropertyName = "IsLazyDownload")]
        public bool IsLazyDownload { get; set; }

        [JsonProperty(PropertyName = "Path")]
        public string Path { get; set; }

        [JsonProperty(PropertyName = "IsZaltaVanCompany")]
        public bool IsZaltaVanCompany { get; set; }

        [JsonProperty(PropertyName = "ModificationDate")]
        public string ModificationDate { get; set; }
    }
}
