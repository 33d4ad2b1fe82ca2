/*
 * A tombstone entry in a shared library. It adds Excel, PowerPoint and image paths and a default
 * flag to the inherited path, name and modification date. Each path is a plain string that stays
 * null when absent from the JSON.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;
namespace ZaltaVan.Model.Serialization.SharedLibraries
{
    [PuSerializable]
    public class SerializedSharedTombstone : SerializedSharedLibrary
    {
        public SerializedSharedTombstone()
        {
        }

        [JsonProperty(PropertyName = "ExcelPath")]
        public string ExcelPath { get; set; }
        [JsonProperty(PropertyName = "PowerPointPath")]
        public string PowerPointPath { get; set; }
        [JsonProperty(PropertyName = "ImagesPath")]
        public string ImagesPath { get; set; }
        /// <summary>
        /// Defaults to false when the JSON omits the key.
        /// </summary>
        [JsonProperty(PropertyName = "IsDefault")]
        public bool IsDefault { get; set; }
    }
}
