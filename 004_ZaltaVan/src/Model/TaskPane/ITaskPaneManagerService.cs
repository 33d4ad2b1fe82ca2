/*
 * Declares an application-wide task pane service that mirrors ITaskPaneManager's TaskPaneEnum
 * members. It lacks the TaskPaneObject overload of ShowTaskPane, so showing a pane by object is
 * not offered here.
 */
using System.Threading.Tasks;

namespace ZaltaVan.Model.TaskPane
{
    /// <summary>
    /// Service interface for managing task panes across the application
    /// </summary>
    public interface ITaskPaneManagerService
    {
        void ShowTaskPane(TaskPaneEnum taskPane);
        void ToggleTaskPaneVisibility(TaskPaneEnum taskPane, bool isVisible);
        Task ToggleTaskPaneVisibilityAsync(TaskPaneEnum taskPane, bool isVisible);
        bool IsTaskPanePresent(TaskPaneEnum taskPane);
        bool IsTaskPaneVisible(TaskPaneEnum taskPane);
        bool IsTaskPaneVisible(TaskPaneEnum taskPane, string taskPaneTitle);
        bool IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum taskPane);

    }
}
