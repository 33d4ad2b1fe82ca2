/*
 * Declares a factory that builds an IMapHelper from a service provider and a custom UI updater.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.CustomUI.Interfaces;

namespace ZalbeVik.Model.Interfaces
{
    public interface IMapHelperFactory
    {
        IMapHelper Create
        (
            IPuServiceProvider serviceProviderExcel,
            ICustomUiUpdater customUiUpdater
        );
    }
}
