/*
 * Declares creation of a contextual shapes manager from a service provider that is passed in on
 * each call.
 */
using ZaltaVan.Model.Services;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.ContextualShapes
{
    public interface IContextualShapesManagerFactory
    {
        IContextualShapesManager Create(IPuServiceProvider serviceProviderPpt);
    }
}
