/*
 * An Excel template entry in a shared library. It adds a company flag and a preview path to the
 * inherited path, name and modification date.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.SharedLibraries
{
    [PuSerializable]
    public class SerializedSharedExcelTemplate : SerializedSharedLibrary
    {
        public SerializedSharedExcelTemplate()
        {
        }

        [JsonProperty(PropertyName = "IsZaltaVanCompany")]
        public bool IsZaltaVanCompany { get; set; }

        [JsonProperty(PropertyName = "PreviewPath")]
        public string PreviewPath { get; set; }
    }
}
