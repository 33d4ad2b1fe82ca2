/*
 * Builds a Mekko task-pane view model with a sample title, passing the given service provider and
 * a new DesignTimeCustomUiUpdater to the base constructor.
 */
using ZaltaVan.ViewModels.DesignTime;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.ViewModels.Charts.Mekko;
using ZaltaVan.Model.Interfaces.Services;

namespace ZalbeVik.ViewModels.DesignTime.Charts
{
    class DesignTimeTaskPaneMekkoViewModel : TaskPaneMekkoViewModel
    {
        public DesignTimeTaskPaneMekkoViewModel(IPuServiceProvider serviceProviderExcel) : base(serviceProviderExcel, new DesignTimeCustomUiUpdater())
        {
            ExcelChartTitle = "Mekko chart title";
        }
    }
}
