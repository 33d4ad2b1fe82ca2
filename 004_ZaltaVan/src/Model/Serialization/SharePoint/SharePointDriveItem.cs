/*
 * One file entry from a drive listing. DownloadUrl binds to the Microsoft Graph annotation key
 * "@microsoft.graph.downloadUrl" rather than its own name.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.SharePoint
{
    [PuSerializable]
    public class SharePointDriveItem
    {
        public SharePointDriveItem()
        {
        }

        [JsonProperty(PropertyName = "id")]
        public string id { get; set; }

        [JsonProperty(PropertyName = "@microsoft.graph.downloadUrl")]
        public string DownloadUrl { get; set; }
    }
}
