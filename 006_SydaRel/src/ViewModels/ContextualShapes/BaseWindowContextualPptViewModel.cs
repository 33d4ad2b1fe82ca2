/*
 * Keeps the service provider given to the constructor in ServiceProviderPpt, which only this class
 * can set and its subclasses can read.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.ViewModels.Contextual;

namespace SydaRel.ViewModels.ContextualShapes
{
    abstract class BaseWindowContextualPptViewModel : BaseWindowContextualViewModel
    {
        protected BaseWindowContextualPptViewModel(IPuServiceProvider serviceProvider)
        {
            ServiceProviderPpt = serviceProvider;
        }

        protected IPuServiceProvider ServiceProviderPpt { get; private set; }
    }
}
