/*
 * Creates a new ContextualShapesManager on each call and hands it the caller's service provider;
 * the factory itself holds no state.
 */
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Managers;

namespace SydaRel.Model.Factories
{
    internal class PptContextualShapesManagerFactory : IContextualShapesManagerFactory
    {
        public IContextualShapesManager Create(IPuServiceProvider serviceProviderPpt)
        {
            return new ContextualShapesManager(serviceProviderPpt);
        }
    }
}
