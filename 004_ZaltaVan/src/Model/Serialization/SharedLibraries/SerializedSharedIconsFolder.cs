/*
 * An icons folder entry in a shared library. It adds a ShowDescription flag to the inherited path,
 * name and modification date.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.SharedLibraries
{
    [PuSerializable]
    public class SerializedSharedIconsFolder : SerializedSharedLibrary
    {
        public SerializedSharedIconsFolder()
        {
        }

        [JsonProperty(PropertyName = "ShowDescription")]
        public bool ShowDescription { get; set; }
    }
}
