using ZaltaVan.ViewModels.Library;
using ZalbeVik.Model;
using PuCommon.Model.Helpers;

namespace ZalbeVik.ViewModels.DesignTime
{
    /// <summary>
    /// DataContext of the advanced functions view at design time.
    /// </summary>
    public class DesignTimeAdvancedFunctionsViewModel : AdvancedFunctionsViewModel
    {
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public DesignTimeAdvancedFunctionsViewModel()
        {
           
        }
    }
}
