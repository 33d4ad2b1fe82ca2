/*
 * Each Create call returns a new TaskPaneManagerWord for the given Word service provider and
 * custom UI updater, so the caller owns each instance.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using CalreNix.Model.Helpers;
using ZaltaVan.Model.TaskPane;

namespace CalreNix.Model.Factories
{
    class WordTaskPaneManagerFactory : ITaskPaneManagerFactory
    {
        public ITaskPaneManager Create(IPuServiceProvider serviceProviderWord, ICustomUiUpdater customUiUpdater)
        {
            return new TaskPaneManagerWord(serviceProviderWord, customUiUpdater);
        }
    }
}
