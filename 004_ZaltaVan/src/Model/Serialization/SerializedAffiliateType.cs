/*
 * Three affiliate kinds whose explicit values fix each member's underlying number regardless of
 * declaration order.
 */
namespace ZaltaVan.Model.Serialization
{
    public enum SerializedAffiliateType
    {
        Templates = 0,
        Icons = 1,
        Pictures = 2,
    }
}
