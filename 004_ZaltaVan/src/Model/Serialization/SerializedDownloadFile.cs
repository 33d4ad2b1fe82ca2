/*
 * Describes one downloadable file as the server lists it. Newtonsoft.Json fills it through the
 * parameterless constructor, matching each property by its explicit JSON name.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedDownloadFile
    {
        public SerializedDownloadFile(){}

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "LocalPath")]
        public string LocalPath { get; set; }

        [JsonProperty(PropertyName = "ServerPath")]
        public string ServerPath { get; set; }

        /// <summary>
        /// The date stays as the raw server string, and nothing here parses it.
        /// </summary>
        [JsonProperty(PropertyName = "ModificationDate")]
        public string ModificationDate { get; set; }
    }
}
