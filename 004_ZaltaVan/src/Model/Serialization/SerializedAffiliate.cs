/*
 * A plain data holder with settable properties for an affiliate: its name, two URLs and its type.
 */
namespace ZaltaVan.Model.Serialization;

public class SerializedAffiliate
{
    public string Name { get; set; }
    public string Url { get; set; }
    public string ImageUrl { get; set; }
    public SerializedAffiliateType Type { get; set; }
}
