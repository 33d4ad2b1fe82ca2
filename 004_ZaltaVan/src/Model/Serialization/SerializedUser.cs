/*
 * Carries the user block of a server reply. ManageUser copies its fields into the licence
 * manager's user and applies the company options.
 */
using Newtonsoft.Json;
using ZaltaVan.Model.Serialization.Company;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedUser
    {
        public SerializedUser() {}

        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "IsBeta")]
        public bool IsBeta { get; set; }

        /// <summary>
        /// The raw licence string is passed unchanged to LicenseManager.ManageUserLicense.
        /// </summary>
        [JsonProperty(PropertyName = "License")]
        public string License { get; set; }

        [JsonProperty(PropertyName = "HasLicenseKey")]
        public bool HasLicenseKey { get; set; }

        /// <summary>
        /// May be null. ManageUser skips all company options when either the company or its options
        /// are missing.
        /// </summary>
        [JsonProperty(PropertyName = "Company")]
        public SerializedCompany Company { get; set; }

        [JsonProperty(PropertyName = "AskForOfficeLicenses")]
        public bool AskForOfficeLicenses { get; set; }
    }
}
