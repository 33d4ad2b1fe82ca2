/*
 * Builds an IMapHelper from a service provider and custom UI updater passed per call.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;

namespace CalreNix.Model.Interfaces
{
    public interface IMapHelperFactory
    {
        IMapHelper Create(IPuServiceProvider serviceProviderWord, ICustomUiUpdater customUiUpdater);
    }
}
