/*
 * Wraps per-feature data from the server reply. ManageFeaturesInformation hands it to the server
 * manager, and currently it carries only the Freepik block.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedFeaturesInformation : ISerializedFeaturesInformation
    {
        public SerializedFeaturesInformation(){}

        [JsonProperty(PropertyName = "Freepik")]
        public SerializedFreepikInformation Freepik { get; set; }
    }
}
