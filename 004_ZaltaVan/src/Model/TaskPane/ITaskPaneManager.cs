/*
 * Declares presence, visibility, show and toggle operations for task panes keyed by TaskPaneEnum.
 * Overloads cover a titled pane and a TaskPaneObject. Toggling comes in a blocking form and a
 * Task-returning form.
 */
using System.Threading.Tasks;

namespace ZaltaVan.Model.TaskPane
{
    public interface ITaskPaneManager
    {
        bool IsTaskPanePresent(TaskPaneEnum taskPaneEnum);
        bool IsTaskPaneVisible(TaskPaneEnum taskPane);
        bool IsTaskPaneVisible(TaskPaneEnum taskPane, string taskPaneTitle);
        bool IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum taskPane);
        void ShowTaskPane(TaskPaneEnum taskPaneEnum);
        void ShowTaskPane(TaskPaneObject taskPaneObject);
        void ToggleTaskPaneVisibility(TaskPaneEnum taskPaneEnum, bool isPressed);
        Task ToggleTaskPaneVisibilityAsync(TaskPaneEnum taskPane, bool isVisible);
    }
}
