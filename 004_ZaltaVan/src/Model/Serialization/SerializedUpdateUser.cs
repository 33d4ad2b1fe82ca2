/*
 * Models the reply to a user-update request: email, demo URL, whether a code was sent, and an
 * optional notification read through ISerializedNotification.
 */
using Newtonsoft.Json;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedUpdateUser: ISerializedNotification
    {
        public SerializedUpdateUser() {}

        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "DemoUrl")]
        public string DemoUrl { get; set; }

        /// <summary>
        /// Unlike the nullable flag in SerializedSendEmailVerificationCode, this is a plain bool,
        /// so a missing key reads as false.
        /// </summary>
        [JsonProperty(PropertyName = "ActivationCodeSent")]
        public bool ActivationCodeSent { get; set; }

        [JsonProperty(PropertyName = "Notification")]
        public SerializedNotification Notification { get; set; }
    }
}
