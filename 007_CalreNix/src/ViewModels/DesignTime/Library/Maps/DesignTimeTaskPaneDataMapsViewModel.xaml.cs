/*
 * Design-time subclass of the maps task-pane view model that presets ranges coloring and all three
 * label kinds, giving the designer a populated layout without any shape.
 */
using ZaltaVan.ViewModels.Library.Maps;
using CalreNix.ViewModels.Library.Maps;

namespace CalreNix.ViewModels.DesignTime.Library.Maps
{
    internal class DesignTimeTaskPaneDataMapsViewModel : TaskPaneDataMapsViewModel
    {
        #region Public Instance Constructors

        public DesignTimeTaskPaneDataMapsViewModel()
        {
            IsGradientChecked = false;
            IsRangesChecked = true;
            IsMapWithAreaNames = true;
            IsMapWithCity = true;
            IsMapWithValues = true;
        }

        #endregion
    }
}
