/*
 * Implements ITaskPaneManagerFactory by building a TaskPaneManagerPpt from the caller's service
 * provider and custom UI updater.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.TaskPanes
{
    internal class PptTaskPaneManagerFactory : ITaskPaneManagerFactory
    {
        public ITaskPaneManager Create(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            // Each call returns a new manager. None is cached or shared between calls.
            return new TaskPaneManagerPpt(serviceProvider, customUiUpdater);
        }
    }
}
