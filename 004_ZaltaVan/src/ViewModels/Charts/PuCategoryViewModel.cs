/*
 * Wraps a PuCategory so that text display through ToString shows the category's Name.
 */
using ZaltaVan.Model.Serialization.Charts;

namespace ZaltaVan.ViewModels.Charts
{
    public class PuCategoryViewModel
    {
        public PuCategory Category { get; set; }

        public override string ToString()
        {
            return Category.Name;
        }
    }
}
