/*
 * Design-time map task pane with range coloring chosen and all three label flags set; in design
 * mode the two mode setters return before any map call.
 */
using SydaRel.ViewModels.Library.Maps;

namespace SydaRel.ViewModels.DesignTime.Library.Maps
{
    class DesignTimeTaskPaneDataMapsViewModel : TaskPaneDataMapsViewModel
    {
        public DesignTimeTaskPaneDataMapsViewModel()
        {
            IsGradientChecked = false;
            IsRangesChecked = true;

            //Map datas
            IsMapWithAreaNames = true;
            IsMapWithCity = true;
            IsMapWithValues = true;
        }
    }
}
