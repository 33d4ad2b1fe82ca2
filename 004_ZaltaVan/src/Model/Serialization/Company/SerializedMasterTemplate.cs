using Newtonsoft.Json;

namespace ZaltaVan.Model.Serialization.Company
{
    /// <summary>
    /// One master template as the server sends it: its name, where to fetch it and where it goes
    /// locally (environment variables allowed), and its modification date as text.
    /// </summary>
    public class SerializedMasterTemplate
    {
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "ServerPath")]
        public string ServerPath { get; set; }

        [JsonProperty(PropertyName = "LocalPath")]
        public string LocalPath { get; set; }

        [JsonProperty(PropertyName = "ModificationDate")]
        public string ModificationDate { get; set; }
    }
}
