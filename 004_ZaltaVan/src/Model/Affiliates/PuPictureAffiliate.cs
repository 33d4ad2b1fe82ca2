/*
 * Affiliate entry whose type is always Pictures; name and links go unchanged to the base.
 */
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.Affiliates
{
    public class PuPictureAffiliate : PuAffiliate
    {
        public PuPictureAffiliate(string name, string url, string imageUrl) : base(name, url, imageUrl)
        {
        }

        public override PuAffiliateType Type => PuAffiliateType.Pictures;
    }
}
