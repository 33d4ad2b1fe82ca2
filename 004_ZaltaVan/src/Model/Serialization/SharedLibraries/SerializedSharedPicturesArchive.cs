/*
 * A pictures archive entry in a shared library. It adds a ShowDescription flag to the inherited
 * path, name and modification date.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.SharedLibraries
{
    [PuSerializable]
    public class SerializedSharedPicturesArchive : SerializedSharedLibrary
    {
        public SerializedSharedPicturesArchive()
        {
        }

        [JsonProperty(PropertyName = "ShowDescription")]
        public bool ShowDescription { get; set; }
    }
}
