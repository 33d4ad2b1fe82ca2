/*
 * Models the server's reply to an email-verification request. It implements the same
 * serialized-node interfaces as the main server-info reply, so the shared PuServerResponseBase
 * helpers can take notifications, user, shared libraries, extensions and file templates from it
 * without knowing its concrete type.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ZaltaVan.Model.Serialization.SharedLibraries;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedEmailVerification: ISerializedNotifications, ISerializedNotification, ISerializedStickyNotification, ISerializedUser, ISerializedSharedLibraries, ISerializedExtensions, ISerializedFileTemplatesList
    {
        public SerializedEmailVerification() {}

        [JsonProperty(PropertyName = "UserEmail")]
        public SerializedUserEmailInfos UserEmail { get; set; }

        /// <summary>
        /// The count is nullable, so a missing "TriesLeft" key stays null and is not confused with
        /// zero tries left.
        /// </summary>
        [JsonProperty(PropertyName = "TriesLeft")]
        public int? TriesLeft { get; set; }

        /// <summary>
        /// Like the other bool? flags here, this is null when the server leaves the key out, so
        /// callers can tell "not reported" apart from false.
        /// </summary>
        [JsonProperty(PropertyName = "IsCodeInvalid")]
        public bool? IsCodeInvalid { get; set; }

        [JsonProperty(PropertyName = "IsMaximumDevices")]
        public bool? IsMaximumDevices { get; set; }

        /// <summary>
        /// This list is filled only when the server sends "Devices". Otherwise it stays null, so
        /// callers must check before enumerating it.
        /// </summary>
        [JsonProperty(PropertyName = "Devices")]
        public List<SerializedTransferableDevice> Devices { get; set; }

        [JsonProperty(PropertyName = "IsDemoFullyBooked")]
        public bool? IsDemoFullyBooked { get; set; }

        [JsonProperty(PropertyName = "IsFreeDomain")]
        public bool? IsFreeDomain { get; set; }

        [JsonProperty(PropertyName = "Extensions")]
        public List<SerializedExtension> Extensions { get; set; }

        /// <summary>
        /// Typed as IList, which meets the file-templates list interface that the shared
        /// ManageFileTemplates helper reads.
        /// </summary>
        [JsonProperty(PropertyName = "FileTemplates")]
        public IList<SerializedFileTemplate> FileTemplates { get; set; }

        [JsonProperty(PropertyName = "Notification")]
        public SerializedNotification Notification { get; set; }

        [JsonProperty(PropertyName = "StickyNotification")]
        public SerializedStickyNotification StickyNotification { get; set; }

        [JsonProperty(PropertyName = "SharedLibraries")]
        public List<SerializedSharedLibraries> SharedLibraries { get; set; }

        [JsonProperty(PropertyName = "User")]
        public SerializedUser User { get; set; }
    }
}
