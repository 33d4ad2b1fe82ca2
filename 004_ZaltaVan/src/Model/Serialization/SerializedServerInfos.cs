/*
 * Models the full JSON reply that ServerResponse.Manage deserializes. It implements every
 * serialized-node interface the response helpers accept, so the same object can be passed to each
 * Manage step. Version, trial, licence-reset and email-verification fields are read directly by
 * ServerResponse. The remaining nodes go through the base helpers or the server manager.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using ZaltaVan.Model.Serialization.SharedLibraries;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Versions;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedServerInfos : ISerializedNotifications, ISerializedNotification, ISerializedStickyNotification, ISerializedUser, ISerializedSharedLibraries, ISerializedExtensions, ISerializedDownloadFilesList, ISerializedFileTemplatesList, ISerializedFeaturesInformationNode, ISerializedKeyboardShortcutsSettings, ISerializedExtensionsTranslations
    {
        public SerializedServerInfos() { }

        /// <summary>
        /// ManageVersions stores this list in the version manager unless it is null, empty, or only
        /// the current version.
        /// </summary>
        [JsonProperty(PropertyName = "Versions")]
        public List<SerializedVersion> Versions { get; set; }

        /// <summary>
        /// While this is false, ManageVersions ignores the three Target* fields below.
        /// </summary>
        [JsonProperty(PropertyName = "ShouldForceUpdates")]
        public bool ShouldForceUpdates{get;set;}

        [JsonProperty(PropertyName = "TargetVersion")]
        public string TargetVersion { get; set; }
        
        [JsonProperty(PropertyName = "TargetVersionUrl")]
        public string TargetVersionUrl { get; set; }

        [JsonProperty(PropertyName = "TargetVersionMd5")]
        public string TargetVersionMd5 { get; set; }

        /// <summary>
        /// This is nullable because ManageFirstTrial marks the response handled only when the key
        /// is present. Null and false both leave IsFirstTrial false.
        /// </summary>
        [JsonProperty(PropertyName = "FirstTrial")]
        public bool? FirstTrial{get;set;}

        /// <summary>
        /// Copied to ServerResponse.PreFillEmail only when present. When the key is missing, the
        /// property keeps its default of false.
        /// </summary>
        [JsonProperty(PropertyName = "PreFillEmail")]
        public bool? PreFillEmail{get;set;}

        /// <summary>
        /// This is a plain bool, so a missing key yields false. ServerResponse copies it into its
        /// own bool? property, which is therefore never null after a successful parse.
        /// </summary>
        [JsonProperty(PropertyName = "IsCompanyDomainKnown")]
        public bool IsCompanyDomainKnown { get; set; }

        [JsonProperty(PropertyName = "CanResetLicense")]
        public bool CanResetLicense { get; set; }

        /// <summary>
        /// Each entry becomes a DeviceInfos built from its Id, UserName and InstallationDate in
        /// ManageResetLicense.
        /// </summary>
        [JsonProperty(PropertyName = "ResettableUsers")]
        public List<SerializedTransferableDevice> ResettableUsers { get; set; }

        /// <summary>
        /// The response counts as handled when this string passes Helper.IsLicenseKey, whether or
        /// not CanResetLicense is true.
        /// </summary>
        [JsonProperty(PropertyName = "ResetLicenseKey")]
        public string ResetLicenseKey { get; set; }

        [JsonProperty(PropertyName = "IsForceEmailVerification")]
        public bool? IsForceEmailVerification { get; set; }

        /// <summary>
        /// The server manager's download list is reset before this list is applied, so files the
        /// server no longer lists are not kept.
        /// </summary>
        [JsonProperty(PropertyName = "DownloadFiles")]
        public IList<SerializedDownloadFile> DownloadFiles { get; set; }

        [JsonProperty(PropertyName = "Extensions")]
        public List<SerializedExtension> Extensions { get; set; }

        /// <summary>
        /// This is passed to the server manager even when null, and that step never affects
        /// IsManaged.
        /// </summary>
        [JsonProperty(PropertyName = "ExtensionsTranslations")]
        public SerializedExtensionsTranslations ExtensionsTranslations { get; set; }

        [JsonProperty(PropertyName = "FeaturesInformation")]
        public SerializedFeaturesInformation FeaturesInformation { get; set; }

        [JsonProperty(PropertyName = "FileTemplates")]
        public IList<SerializedFileTemplate> FileTemplates { get; set; }

        /// <summary>
        /// Forwarded as-is, including null, and it does not affect whether the response counts as
        /// handled.
        /// </summary>
        [JsonProperty(PropertyName = "KeyboardShortcutsSettings")]
        public SerializedKeyboardShortcutsSettings KeyboardShortcutsSettings { get; set; }

        [JsonProperty(PropertyName = "Notification")]
        public SerializedNotification Notification { get; set; }

        [JsonProperty(PropertyName = "StickyNotification")]
        public SerializedStickyNotification StickyNotification { get; set; }

        [JsonProperty(PropertyName = "SharedLibraries")]
        public List<SerializedSharedLibraries> SharedLibraries { get; set; }

        /// <summary>
        /// When this is null, ManageUser returns at once and leaves licence and company settings
        /// untouched.
        /// </summary>
        [JsonProperty(PropertyName = "User")]
        public SerializedUser User { get; set; }
    }
}
