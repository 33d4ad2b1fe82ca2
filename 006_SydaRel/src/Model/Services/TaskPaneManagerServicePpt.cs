/*
 * Implements ITaskPaneManagerService for PowerPoint by handing each member to one
 * ITaskPaneManagerPpt, which the factory builds from the service provider in the constructor. The
 * members are implemented explicitly, so they can be called only through an
 * ITaskPaneManagerService reference and not on the class type itself.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.TaskPane;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Interfaces.Services;

namespace SydaRel.Model.Services
{
    class TaskPaneManagerServicePpt : ITaskPaneManagerService
    {
        private readonly ITaskPaneManagerPpt _taskPaneManagerPpt;

        public TaskPaneManagerServicePpt(IPuServiceProvider serviceProvider,ITaskPaneManagerFactory factory)
        {
            // Created once here, so every call on this service reaches the same PowerPoint task
            // pane manager.
            _taskPaneManagerPpt = factory.Create(serviceProvider);
        }

        bool ITaskPaneManagerService.IsTaskPanePresent(TaskPaneEnum taskPane) => _taskPaneManagerPpt.IsTaskPanePresent(taskPane);

        bool ITaskPaneManagerService.IsTaskPaneVisible(TaskPaneEnum taskPane) => _taskPaneManagerPpt.IsTaskPaneVisible(taskPane);

        /// <summary>
        /// This overload also takes a pane title and passes it unchanged to the underlying manager.
        /// </summary>
        bool ITaskPaneManagerService.IsTaskPaneVisible(TaskPaneEnum taskPane, string taskPaneTitle) => _taskPaneManagerPpt.IsTaskPaneVisible(taskPane, taskPaneTitle);

        bool ITaskPaneManagerService.IsTaskPaneVisibleAndInActivePresentation(TaskPaneEnum taskPane) => _taskPaneManagerPpt.IsTaskPaneVisibleAndInActivePresentation(taskPane);

        void ITaskPaneManagerService.ShowTaskPane(TaskPaneEnum taskPane) => _taskPaneManagerPpt.ShowTaskPane(taskPane);

        void ITaskPaneManagerService.ToggleTaskPaneVisibility(TaskPaneEnum taskPane, bool isVisible) => _taskPaneManagerPpt.ToggleTaskPaneVisibility(taskPane, isVisible);
    }
}
