/*
 * Company-wide option switches read from or written to JSON. Each property maps to a JSON key of
 * the same name, and a missing key leaves its default.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.Company.Options
{
    [PuSerializable]
    public class SerializedCompanyOptions
    {
        public SerializedCompanyOptions()
        {
        }

        [JsonProperty(PropertyName = "CompanyTemplatesAsDefaultLibraries")]
        public bool CompanyTemplatesAsDefaultLibraries { get; set; }

        /// <summary>
        /// Nullable, so a missing or null key stays distinct from an explicit false, unlike the
        /// plain bool options that read false when absent.
        /// </summary>
        [JsonProperty(PropertyName = "ShouldUseIntellisense")]
        public bool? ShouldUseIntellisense { get; set; }

        [JsonProperty(PropertyName = "PreventExtensionsDownload")]
        public bool PreventExtensionsDownload { get; set; }

        [JsonProperty(PropertyName = "SharePointLimitedRightsRequired")]
        public bool SharePointLimitedRightsRequired { get; set; }
    }
}
