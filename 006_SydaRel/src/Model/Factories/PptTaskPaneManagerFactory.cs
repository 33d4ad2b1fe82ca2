/*
 * Creates a new TaskPaneManagerPpt on each call from the given service provider and custom UI
 * updater; no instance is cached or reused.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.Helpers;
using ZaltaVan.Model.TaskPane;

namespace SydaRel.Model.Factories
{
    internal class PptTaskPaneManagerFactory : ITaskPaneManagerFactory
    {
        public ITaskPaneManager Create(IPuServiceProvider serviceProviderPpt, ICustomUiUpdater customUiUpdater)
        {
            return new TaskPaneManagerPpt(serviceProviderPpt, customUiUpdater);
        }
    }
}
