/*
 * Declares a contract for asking whether a task pane exists or is visible and for showing or
 * toggling it, with panes keyed by TaskPaneEnum.
 */
namespace SydaRel.Model.Helpers
{
    #region using

    using ZaltaVan.Model.TaskPane;

    #endregion

    #pragma warning disable 1591
    public interface ITaskPaneManagerPpt
    {
        bool IsTaskPanePresent(TaskPaneEnum taskPaneEnum);

        bool IsTaskPaneVisible(TaskPaneEnum taskPane);

        /// <summary>
        /// This overload adds a title beside the enum, and implementers decide how the title
        /// affects the match.
        /// </summary>
        bool IsTaskPaneVisible(TaskPaneEnum taskPane, string taskPaneTitle);

        bool IsTaskPaneVisibleAndInActivePresentation(TaskPaneEnum taskPane);

        void ShowTaskPane(TaskPaneEnum taskPaneEnum);

        void ToggleTaskPaneVisibility(TaskPaneEnum taskPaneEnum, bool isPressed);
    }
}
