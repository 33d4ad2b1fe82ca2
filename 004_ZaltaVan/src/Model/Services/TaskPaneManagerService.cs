using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.TaskPane;

namespace ZaltaVan.Model.Services;

/// <summary>
/// Wraps a task pane manager that a factory builds once, in the constructor, and forwards each
/// interface call to it unchanged. Every member is an explicit interface implementation, so the
/// members can only be reached through an ITaskPaneManagerService reference and not through a
/// TaskPaneManagerService variable.
/// </summary>
public class TaskPaneManagerService : ITaskPaneManagerService
{
    /// <summary>
    /// Created once for each service instance, and every query and command goes to this same
    /// manager.
    /// </summary>
    private readonly ITaskPaneManager _taskPaneManager;

    /// <summary>
    /// The service provider and the UI updater are passed only to the factory; this class keeps no
    /// reference to either.
    /// </summary>
    public TaskPaneManagerService(IPuServiceProvider serviceProvider, ITaskPaneManagerFactory factory, ICustomUiUpdater customUiUpdater)
    {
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

    /// <summary>
    /// Same check as the overload above, but it also passes a pane title to the manager.
    /// </summary>
    bool ITaskPaneManagerService.IsTaskPaneVisible(TaskPaneEnum taskPane, string taskPaneTitle)
    {
        return _taskPaneManager.IsTaskPaneVisible(taskPane, taskPaneTitle);
    }

    /// <summary>
    /// Unlike the plain visibility check, this asks the manager whether the pane is visible and
    /// also belongs to the active document.
    /// </summary>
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
}
