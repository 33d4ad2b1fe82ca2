/*
 * Builds a Waterfall task-pane view model with a sample title, passing the given service provider
 * and a new DesignTimeCustomUiUpdater to the base constructor unchanged.
 */
using GalaSoft.MvvmLight;
using ZaltaVan.ViewModels.DesignTime;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.ViewModels.Charts.Waterfall;
using ZaltaVan.Model.Interfaces.Services;

namespace ZalbeVik.ViewModels.DesignTime.Charts
{
    class DesignTimeTaskPaneWaterfallViewModel : TaskPaneWaterfallViewModel
    {
        public DesignTimeTaskPaneWaterfallViewModel(IPuServiceProvider serviceProviderExcel) : base(serviceProviderExcel, new DesignTimeCustomUiUpdater())
        {
            ExcelChartTitle = "Waterfall chart title";
        }
    }
}
