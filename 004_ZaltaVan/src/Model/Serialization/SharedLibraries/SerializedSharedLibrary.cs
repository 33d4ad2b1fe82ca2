/*
 * The base entry shared by every library kind: path, name and modification date. ModificationDate
 * is kept as a raw string, so no date parsing or culture applies when reading it.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.SharedLibraries
{
    [PuSerializable]
	public class SerializedSharedLibrary
	{
        public SerializedSharedLibrary()
        {
        }

        [JsonProperty(PropertyName = "Path")]
        public string Path { get; set; }
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "ModificationDate")]
        public string ModificationDate { get; set; }
    }
}
