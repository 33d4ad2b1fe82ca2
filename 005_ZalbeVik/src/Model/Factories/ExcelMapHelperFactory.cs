/*
 * Creates a new MapHelper on every call, passing the Excel service provider and custom UI updater
 * through unchanged; the factory keeps no state of its own.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces;

namespace ZalbeVik.Model.Factories
{
    class ExcelMapHelperFactory: IMapHelperFactory
    {
        public IMapHelper Create(IPuServiceProvider serviceProviderExcel, ICustomUiUpdater customUiUpdater)
        {
            return new MapHelper(serviceProviderExcel, customUiUpdater);
        }
    }
}
