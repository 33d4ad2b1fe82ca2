/*
 * One SharePoint site entry carrying its id and display name. The lowercase property names match
 * the JSON keys "id" and "name".
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.SharePoint
{
    [PuSerializable]
    public class SharePointSite
    {
        public SharePointSite()
        {
        }

        [JsonProperty(PropertyName = "id")]
        public string id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string name { get; set; }
    }
}
