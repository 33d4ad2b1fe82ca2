/*
 * Creates a new TaskPaneManagerExcel on every call from the given service provider and custom UI
 * updater, passed through unchanged, so the factory itself holds no state between calls.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.TaskPane;
using ZalbeVik.Model.Helpers;

namespace ZalbeVik.Model.Factories
{
    class ExcelTaskPaneManagerFactory : ITaskPaneManagerFactory
    {
        #region ITaskPaneManagerFactory Members

        public ITaskPaneManager Create(IPuServiceProvider serviceProviderExcel, ICustomUiUpdater customUiUpdater)
        {
            return new TaskPaneManagerExcel(serviceProviderExcel, customUiUpdater);
        }

        #endregion
    }
}
