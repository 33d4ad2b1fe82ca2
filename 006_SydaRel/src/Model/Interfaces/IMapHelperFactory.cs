/*
 * Builds an IMapHelper from a service provider and a custom UI updater, both passed to Create.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.Helpers;

namespace SydaRel.Model.Interfaces
{
    public interface IMapHelperFactory
    {
        IMapHelper Create(IPuServiceProvider serviceProviderPpt, ICustomUiUpdater customUiUpdater);
    }
}
