/*
 * One drive entry as returned in a SharePoint listing. The lowercase property names mirror the
 * JSON keys "id" and "webUrl".
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.SharePoint
{
    [PuSerializable]
    public class SharePointDrive
    {
        public SharePointDrive()
        {
        }

  [JsonProperty(PropertyName = "id")]
        public string id { get; set; }

        [JsonProperty(PropertyName = "webUrl")]
        public string webUrl { get; set; }
    }
}
