/*
 * Affiliate entry whose type is always Icons; name and links go unchanged to the base.
 */
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.Affiliates
{
    public class PuIconAffiliate : PuAffiliate
    {
        public PuIconAffiliate(string name, string url, string imageUrl) : base(name, url, imageUrl)
        {
        }

        public override PuAffiliateType Type => PuAffiliateType.Icons;
    }
}
