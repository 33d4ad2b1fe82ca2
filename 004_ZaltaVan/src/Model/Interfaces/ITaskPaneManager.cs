/*
 * Shows, toggles and queries task panes identified by enum value; visibility can also be checked
 * against a pane title or the active document.
 */
using ZaltaVan.Model.TaskPane;

namespace ZaltaVan.Model.Interfaces {
	public interface ITaskPaneManager {
		bool IsTaskPanePresent(TaskPaneEnum taskPaneEnum);

		bool IsTaskPaneVisible(TaskPaneEnum taskPane);

		bool IsTaskPaneVisible(TaskPaneEnum taskPane, string taskPaneTitle);

		bool IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum taskPane);

		void ShowTaskPane(TaskPaneEnum taskPaneEnum);

		void ShowTaskPane(TaskPaneObject taskPaneObject);

		void ToggleTaskPaneVisibility(TaskPaneEnum taskPaneEnum, bool isPressed);
	}
}
