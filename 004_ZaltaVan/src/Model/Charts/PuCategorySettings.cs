/*
 * Plain holder for a chart category's name and whether it is a total.
 */
using ZaltaVan.Model.COM;

namespace ZaltaVan.Model.Charts
{
    public class  PuCategorySettings
    {
        public PuCategorySettings()
        {
        }

        public string Name { get; set; }
        public bool IsTotal { get; set; }
    }
}
