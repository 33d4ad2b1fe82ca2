/*
 * Wraps a PuCategory so that list controls show its name; Category must be set before ToString is
 * called.
 */
using ZaltaVan.Model.Serialization.Charts;

namespace ZaltaVan.ViewModels.Library.Charts
{
    public class PuChartCategoryViewModel
    {
        public PuChartCategoryViewModel()
        {
            
        }

        public PuCategory Category { get; set; }

        public override string ToString()
        {
            return Category.Name;
        }
    }    
}
