/*
 * Describes one device or user installation that the server offers for licence reset or transfer.
 * ManageResetLicense maps each one to a DeviceInfos.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedTransferableDevice
    {
        public SerializedTransferableDevice() {}

        [JsonProperty(PropertyName = "Id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "UserName")]
        public string UserName { get; set; }

        /// <summary>
        /// The installation date stays the raw server string, which is handed to DeviceInfos
        /// unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "InstallationDate")]
        public string InstallationDate { get; set; }
    }
}
