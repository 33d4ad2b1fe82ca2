/*
 * Subclass of the maps view model whose constructor preselects ranges coloring instead of
 * gradient.
 */
using ZalbeVik.ViewModels.Maps;

namespace ZalbeVik.ViewModels.DesignTime.Maps
{
    class DesignTimeTaskPaneDataMapsViewModel : TaskPaneDataMapsViewModel
    {
        public DesignTimeTaskPaneDataMapsViewModel()
        {
            IsGradientChecked = false;
            IsRangesChecked = true;
        }
    }
}
