using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model
{
    public abstract class PuAffiliate
    {
        /// <summary>
        /// Values are stored as given, with no null or empty check.
        /// </summary>
        public PuAffiliate(string name, string url, string image)
        {
            Name = name;
            Url = url;
            Image = image;
        }
        
        public string Name { get; set; }

        public string Url { get; set; }

        public string Image { get; set; }

        /// <summary>
        /// Which library the affiliate belongs to; each kind of affiliate gives its own.
        /// </summary>
        public abstract PuAffiliateType Type { get; }
    }
}
