using System.Windows;
using ZalbeVik.ViewModels.Maps;

namespace ZalbeVik.ViewModels.DesignTime.Library.Maps
{
    /// <summary>
    /// DataContext of the view TaskPaneDataMaps at design time.
    /// </summary>
    internal class DesignTimeTaskPaneDataMapsViewModel : TaskPaneDataMapsViewModel
    {
        /// <summary>
        /// Empty constructor.
        /// </summary>
        public DesignTimeTaskPaneDataMapsViewModel()
        {
            // Sets Ranges mode with every label kind enabled, so that the designer shows all
            // sections of the pane.
            IsGradientChecked = false;

            IsRangesChecked = true;

            IsMapWithAreaNames = true;

            IsMapWithCity = true;

            IsMapWithValues = true;
        }
    }
}
