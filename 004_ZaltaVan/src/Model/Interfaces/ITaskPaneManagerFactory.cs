/*
 * Creates a task pane manager from a service provider and a UI updater.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.Interfaces {
    public interface ITaskPaneManagerFactory {
        ITaskPaneManager Create(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater);
    }
}
