/*
 * Design-time subclass that builds the base view model with the arguments false and 3.
 */
using ZaltaVan.ViewModels.Charts;

namespace ZaltaVan.ViewModels.DesignTime.ChartsConfiguration
{
    internal class DesignTimeDataSeriesConfigurationViewModel : DataSeriesConfigurationViewModel
    {
        public  DesignTimeDataSeriesConfigurationViewModel() : base(false, 3)
        {
            
        }
    }
}
