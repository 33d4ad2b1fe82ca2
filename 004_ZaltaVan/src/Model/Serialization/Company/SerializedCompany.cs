/*
 * A company record holding a name, an options block and a themes block. The constructor leaves
 * Options and Themes null, so readers must expect null when JSON omits them.
 */
using Newtonsoft.Json;
using ZaltaVan.Model.Serialization.Company.Options;
using ZaltaVan.Model.Serialization.Company.Themes;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.Company
{
    [PuSerializable]
    public class SerializedCompany
    {
        public SerializedCompany()
        {
        }

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "Options")]
        public SerializedCompanyOptions Options { get; set; }

        [JsonProperty(PropertyName = "Themes")]
        public SerializedThemes Themes { get; set; }
    }
}
