/*
 * A subclass of the maps task-pane view model that passes the service provider to its base and
 * then presets fixed display options.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Services;
using SydaRel.ViewModels.Library.Maps;
using ZaltaVan.ViewModels.TaskPane;

namespace SydaRel.ViewModels.DesignTime.Library.Maps
{
    class DesignTimeTaskPaneMapsViewModel : PptTaskPaneMapsViewModel
    {
        public DesignTimeTaskPaneMapsViewModel(ZaltaVan.Model.Interfaces.Services.IPuServiceProvider serviceProviderPpt) : base(serviceProviderPpt)
        {
            // These settings pick ranges over a gradient and turn on area names, the city and
            // values.
            IsGradientChecked = false;
            IsRangesChecked = true;

            IsMapWithAreaNames = true;
            IsMapWithCity = true;
            IsMapWithValues = true;
        }

    }
}
