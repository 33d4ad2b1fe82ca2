/*
 * Subclasses WordTaskPaneMapsViewModel, and its constructor presets the map options: ranges
 * coloring is chosen over gradient, and area-name, city and value labels are all marked present.
 */
using GalaSoft.MvvmLight;
using ZaltaVan.Model.Interfaces.Services;

namespace CalreNix.ViewModels.DesignTime.Library.Maps
{
	internal class DesignTimeTaskPaneMapsViewModel : ViewModels.Library.Maps.WordTaskPaneMapsViewModel
	{
		public DesignTimeTaskPaneMapsViewModel(IPuServiceProvider serviceProvider) : base(serviceProvider)
		{
			IsGradientChecked = false;
			IsRangesChecked = true;
			IsMapWithAreaNames = true;
			IsMapWithCity = true;
			IsMapWithValues = true;
		}
	}
}
