using Newtonsoft.Json;
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    /// <summary>
    /// A file template. An unknown Type value makes Json.NET fail the whole deserialization.
    /// </summary>
    [PuSerializable]
    public class SerializedFileTemplate
    {
        public SerializedFileTemplate() {}

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "ServerPath")]
        public string ServerPath { get; set; }

        [JsonProperty(PropertyName = "ModificationDate")]
        public string ModificationDate { get; set; }

        [JsonProperty(PropertyName = "PreviewPath")]
        public string PreviewPath { get; set; }

        [JsonProperty(PropertyName = "IsDefault")]
        public bool IsDefault { get; set; }

        [JsonProperty(PropertyName = "Type")]
        public FileTemplateType Type { get; set; }
    }
}
