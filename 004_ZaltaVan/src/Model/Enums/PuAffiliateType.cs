/*
 * Affiliate categories starting at zero: templates, icons, then pictures.
 */
namespace ZaltaVan.Model.Enums
{
    public enum PuAffiliateType
    {
        Templates = 0,
        Icons,
        Pictures
    }
}
