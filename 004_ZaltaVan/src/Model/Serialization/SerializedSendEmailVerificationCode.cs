/*
 * Models the reply to a "send verification code" request. It implements ISerializedNotification so
 * ManageNotification can pull a notification from it.
 */
using Newtonsoft.Json;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedSendEmailVerificationCode : ISerializedNotification
    {
        public SerializedSendEmailVerificationCode() { }

        /// <summary>
        /// This is null when the key is missing, which is distinct from an explicit false.
        /// </summary>
        [JsonProperty(PropertyName = "ActivationCodeSent")]
        public bool? ActivationCodeSent { get; set; }

        [JsonProperty(PropertyName = "Notification")]
        public SerializedNotification Notification { get; set; }
    }
}
