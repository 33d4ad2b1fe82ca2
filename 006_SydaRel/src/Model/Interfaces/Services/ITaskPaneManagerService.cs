/*
 * Declares a service contract for showing, toggling and querying task panes by TaskPaneEnum, with
 * the same method signatures as ITaskPaneManagerPpt.
 */
namespace SydaRel.Model.Interfaces.Services
{
    #region using

    using ZaltaVan.Model.TaskPane;

    #endregion

    #pragma warning disable 1591
    public interface ITaskPaneManagerService
    {
        void ShowTaskPane(TaskPaneEnum taskPane);

        /// <summary>
        /// The bool parameter is named isVisible here but isPressed in ITaskPaneManagerPpt, though
        /// the types match.
        /// </summary>
        void ToggleTaskPaneVisibility(TaskPaneEnum taskPane, bool isVisible);

        bool IsTaskPanePresent(TaskPaneEnum taskPane);

        bool IsTaskPaneVisible(TaskPaneEnum taskPane);

        bool IsTaskPaneVisible(TaskPaneEnum taskPane, string taskPaneTitle);

        bool IsTaskPaneVisibleAndInActivePresentation(TaskPaneEnum taskPane);
    }
}
