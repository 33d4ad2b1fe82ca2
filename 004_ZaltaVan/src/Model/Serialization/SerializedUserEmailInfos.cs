/*
 * Contact details of a user as a flat set of strings. Every JSON key matches its property name.
 * None of the properties is set by the constructor, so any field absent from the JSON stays null.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization
{
    [PuSerializable]
    public class SerializedUserEmailInfos
    {
        public SerializedUserEmailInfos()
        {
        }

        [JsonProperty(PropertyName = "FirstName")]
        public string FirstName { get; set; }

        [JsonProperty(PropertyName = "LastName")]
        public string LastName { get; set; }

        [JsonProperty(PropertyName = "OrganizationName")]
        public string OrganizationName { get; set; }

        [JsonProperty(PropertyName = "JobTitle")]
        public string JobTitle { get; set; }

        [JsonProperty(PropertyName = "CompanyWebSite")]
        public string CompanyWebSite { get; set; }

        [JsonProperty(PropertyName = "Country")]
        public string Country { get; set; }
    }
}
