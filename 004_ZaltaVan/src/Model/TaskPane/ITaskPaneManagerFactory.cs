/*
 * Creates an ITaskPaneManager from a service provider and a custom UI updater.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.TaskPane
{
    public interface ITaskPaneManagerFactory
    {
        ITaskPaneManager Create(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater);
    }
}
