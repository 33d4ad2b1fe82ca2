/*
 * Generic JSON envelope that pairs a Results payload of caller-chosen type T with a serialized
 * notification, each stored under a key equal to its property name.
 */
using Newtonsoft.Json;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Serialization;

namespace SydaRel.Model.SmartRewording
{
    [PuSerializable]
    public class SerializedSmartRewordingResponse<T>
    {
        [JsonProperty(PropertyName = nameof(Results))]
        public T Results { get; set; }

        [JsonProperty(PropertyName = nameof(Notification))]
        public SerializedNotification Notification { get; set; }
    }
}
