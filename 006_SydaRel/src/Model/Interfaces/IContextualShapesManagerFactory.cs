/*
 * Builds a contextual shapes manager from the given service provider.
 */
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Interfaces
{
    public interface IContextualShapesManagerFactory
    {
        IContextualShapesManager Create(IPuServiceProvider serviceProviderPpt);
    }
}
