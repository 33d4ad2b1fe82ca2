/*
 * Exposes task pane queries and commands through ITaskPaneManagerService by forwarding each call
 * to one ITaskPaneManager. The constructor builds that manager once from the factory, the service
 * provider and the custom UI updater, and every call on this instance goes to it. The members are
 * explicit interface implementations, so they can only be reached through an
 * ITaskPaneManagerService reference.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Services;
using System.Threading.Tasks;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.TaskPane
{
    public class TaskPaneManagerService : ITaskPaneManagerService
    {
        private readonly ITaskPaneManager _taskPaneManager;

        public TaskPaneManagerService(
            IPuServiceProvider serviceProvider,
            ITaskPaneManagerFactory factory,
            ICustomUiUpdater customUiUpdater)
        {
            // The factory is called only here, and the field is readonly, so the manager cannot be
            // swapped later.
            _taskPaneManager = factory.Create(serviceProvider, customUiUpdater);
        }

        bool ITaskPaneManagerService.IsTaskPanePresent(TaskPaneEnum taskPane)
        {
            return _taskPaneManager.IsTaskPanePresent(taskPane);
        }

        bool ITaskPaneManagerService.IsTaskPaneVisible(TaskPaneEnum taskPane)
        {
            return _taskPaneManager.IsTaskPaneVisible(taskPane);
        }

        bool ITaskPaneManagerService.IsTaskPaneVisible(TaskPaneEnum taskPane, string taskPaneTitle)
        {
            return _taskPaneManager.IsTaskPaneVisible(taskPane, taskPaneTitle);
        }

        bool ITaskPaneManagerService.IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum taskPane)
        {
            return _taskPaneManager.IsTaskPaneVisibleAndInActiveDocument(taskPane);
        }

        void ITaskPaneManagerService.ShowTaskPane(TaskPaneEnum taskPane)
        {
            _taskPaneManager.ShowTaskPane(taskPane);
        }

        void ITaskPaneManagerService.ToggleTaskPaneVisibility(TaskPaneEnum taskPane, bool isVisible)
        {
            _taskPaneManager.ToggleTaskPaneVisibility(taskPane, isVisible);
        }

        Task ITaskPaneManagerService.ToggleTaskPaneVisibilityAsync(TaskPaneEnum taskPane, bool isVisible)
        {
            // The manager's Task is returned without awaiting, so the caller observes its
            // completion and any fault directly.
            return _taskPaneManager.ToggleTaskPaneVisibilityAsync(taskPane, isVisible);
        }
    }
}
