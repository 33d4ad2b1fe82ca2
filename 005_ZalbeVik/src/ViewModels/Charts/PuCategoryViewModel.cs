/*
 * Wraps a PuCategory for display; ToString returns its Name, so Category must be set first.
 */
using ZalbeVik.Model.Charts;
using ZaltaVan.Model.Charts;

namespace ZalbeVik.ViewModels.Charts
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
