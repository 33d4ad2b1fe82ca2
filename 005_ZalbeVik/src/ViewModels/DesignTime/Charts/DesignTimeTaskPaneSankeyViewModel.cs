/*
 * Builds a Sankey task-pane view model with a sample title, passing the given service provider and
 * a new DesignTimeCustomUiUpdater to the base constructor.
 */
using ZaltaVan.ViewModels.DesignTime;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.ViewModels.Charts.Sankey;
using ZaltaVan.Model.Interfaces.Services;

namespace ZalbeVik.ViewModels.DesignTime.Charts
{
    class DesignTimeTaskPaneSankeyViewModel : TaskPaneSankeyViewModel
    {
        public DesignTimeTaskPaneSankeyViewModel(IPuServiceProvider serviceProviderExcel) : base(serviceProviderExcel, new DesignTimeCustomUiUpdater())
        {
            ExcelChartTitle = "Sankey chart title";
        }
    }
}
