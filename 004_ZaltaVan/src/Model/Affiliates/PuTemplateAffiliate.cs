/*
 * Affiliate entry whose type is always Templates; name and links go unchanged to the base.
 */
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.Affiliates
{
    public class PuTemplateAffiliate : PuAffiliate
    {
        public PuTemplateAffiliate(string name, string url, string imageUrl) : base(name, url, imageUrl)
        {
        }

        public override PuAffiliateType Type => PuAffiliateType.Templates;
    }
}
