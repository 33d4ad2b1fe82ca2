/*
 * Each Create call returns a new MapHelper bound to the given Word service provider and custom UI
 * updater.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces;

namespace CalreNix.Model.Factories
{
    class WordMapHelperFactory : IMapHelperFactory
    {
        public IMapHelper Create(IPuServiceProvider serviceProviderWord, ICustomUiUpdater customUiUpdater)
        {
            return new MapHelper(serviceProviderWord, customUiUpdater);
        }
    }
}
