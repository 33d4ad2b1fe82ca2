/*
 * Service-level task pane operations: showing, toggling, and checking presence or visibility,
 * optionally by title or for the active document; it has no overload that takes a pane object.
 */
using ZaltaVan.Model.TaskPane;

namespace ZaltaVan.Model.Interfaces.Services {
	public interface ITaskPaneManagerService {
		void ShowTaskPane(TaskPaneEnum taskPane);

		void ToggleTaskPaneVisibility(TaskPaneEnum taskPane, bool isVisible);

		bool IsTaskPanePresent(TaskPaneEnum taskPane);

		bool IsTaskPaneVisible(TaskPaneEnum taskPane);

		bool IsTaskPaneVisible(TaskPaneEnum taskPane, string taskPaneTitle);

		bool IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum taskPane);
	}
}
