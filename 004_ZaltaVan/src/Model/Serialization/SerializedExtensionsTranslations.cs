/*
 * Holds where the extension translations live on the server and when they last changed. It is read
 * from the "ExtensionsTranslations" node of the server-info reply.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedExtensionsTranslations
    {
        public SerializedExtensionsTranslations() { }

        /// <summary>
        /// The JSON key is "Path" while the property is ServerPath, so renaming the property leaves
        /// the wire format unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "Path")]
        public string ServerPath { get; set; }

        [JsonProperty(PropertyName = "ModificationDate")]
        public string ModificationDate { get; set; }
    }
}
