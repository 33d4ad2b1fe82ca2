/*
 * Wrapper for a listing of drive items. The items arrive under the JSON key "value" as an array.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.SharePoint
{
    [PuSerializable]
    public class SharePointDriveItems
    {
        public SharePointDriveItems()
        {
        }

        [JsonProperty(PropertyName = "value")]
        public SharePointDriveItem[] value { get; set; }

    }
}
