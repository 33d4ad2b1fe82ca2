/*
 * Carries the credit count reported for the Freepik feature. A missing key deserializes as 0.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedFreepikInformation : ISerializedFreepikInformation
    {
        public SerializedFreepikInformation(){}

        [JsonProperty(PropertyName = "Credits")]
        public int Credits { get; set; }
    }
}
