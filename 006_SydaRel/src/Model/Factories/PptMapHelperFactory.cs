/*
 * Creates a new MapHelper on each call, passing along the service provider and the custom UI
 * updater supplied by the caller; the factory keeps nothing between calls.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces;

namespace SydaRel.Model.Factories
{
    internal class PptMapHelperFactory : IMapHelperFactory
    {
        #region Implementation of IMapHelperFactory

        public IMapHelper Create(IPuServiceProvider serviceProviderPpt, ICustomUiUpdater customUiUpdater)
        {
            return new MapHelper(serviceProviderPpt, customUiUpdater);
        }

        #endregion Implementation of IMapHelperFactory
    }
}
