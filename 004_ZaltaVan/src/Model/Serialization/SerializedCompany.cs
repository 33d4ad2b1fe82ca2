/*
 * Pairs a company name with its serialized themes.
 */
using ZaltaVan.Model.Serialization.Themes;

namespace ZaltaVan.Model.Serialization
{
    public class SerializedCompany
    {
        public string Name { get; set; }
        public SerializedThemes Themes { get; set; }
    }
}
