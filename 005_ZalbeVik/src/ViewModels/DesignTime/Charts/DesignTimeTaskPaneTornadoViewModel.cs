/*
 * Builds a Tornado task-pane view model with a sample title, passing the given service provider
 * and a new DesignTimeCustomUiUpdater to the base constructor.
 */
using ZaltaVan.ViewModels.DesignTime;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.ViewModels.Charts.Tornado;
using ZaltaVan.Model.Interfaces.Services;

namespace ZalbeVik.ViewModels.DesignTime.Charts
{
    class DesignTimeTaskPaneTornadoViewModel : TaskPaneTornadoViewModel
    {
        public DesignTimeTaskPaneTornadoViewModel(IPuServiceProvider serviceProviderExcel) : base(serviceProviderExcel, new DesignTimeCustomUiUpdater())
        {
            ExcelChartTitle = "Tornado chart title";
        }
    }
}
