/*
 * Carries the server's answer to a licence-transfer request as a single optional flag.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedTransferLicense
    {
        public SerializedTransferLicense() { }

        [JsonProperty(PropertyName = "IsTransferDone")]
        public bool? IsTransferDone { get; set; }
    }
}
