/*
 * Holds a version string, the URL to fetch that version from, and a companion MD5 string, all kept
 * as plain text.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedGetLatestVersionUrl
    {
        public SerializedGetLatestVersionUrl() {}

        [JsonProperty(PropertyName = "Version")]
        public string Version { get; set; }

        [JsonProperty(PropertyName = "VersionUrl")]
        public string VersionUrl { get; set; }

        /// <summary>
        /// The value is kept as the text the server sent, and no hashing or checking happens here.
        /// </summary>
        [JsonProperty(PropertyName = "VersionMd5")]
        public string VersionMd5 { get; set; }
    }
}
