using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using PuCommon.Model.Logging;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Office;

namespace ZaltaVan.Model.TaskPane
{
    /// <summary>
    /// Keeps the task panes of each document, by kind. An application's manager says which object
    /// is the active document and where panes are held, builds each pane and fills it once created;
    /// this class creates, stores and sizes them.
    /// </summary>
    public abstract class TaskPaneManager
    {
        public const int DefaultWidth = 300;
        public const int DefaultHeight = 200;

        protected readonly Dictionary<object, Dictionary<TaskPaneEnum, CustomTaskPane>> AttachedCustomTaskPanes =
            new Dictionary<object, Dictionary<TaskPaneEnum, CustomTaskPane>>();

        protected CustomTaskPane ActiveTaskPane = null;

        protected TaskPaneManager(ICustomUiUpdater customUiUpdater)
        {
            CustomUiUpdater = customUiUpdater;
        }

        protected ICustomUiUpdater CustomUiUpdater { get; }

        protected abstract object TaskPaneHolderObject { get; }
        protected abstract object ActiveOfficeObject { get; }

        public abstract void ToggleTaskPaneVisibility(TaskPaneEnum taskPaneEnum, bool isPressed);

        /// <summary>
        /// An application whose panes need the UI thread overrides this; by default the toggle runs
        /// at once.
        /// </summary>
        public virtual Task ToggleTaskPaneVisibilityAsync(TaskPaneEnum taskPaneEnum, bool isPressed)
        {
            ToggleTaskPaneVisibility(taskPaneEnum, isPressed);
            return Task.CompletedTask;
        }

        public abstract void ShowTaskPane(TaskPaneEnum taskPaneEnum);
        public abstract void ShowTaskPane(TaskPaneObject taskPaneObject);

        protected abstract void OnTaskPaneCreated(TaskPaneObject taskPaneObject);
        protected abstract void InitializeTaskPane(TaskPaneObject taskPaneObject);
        protected abstract void RemoveTaskPane(TaskPaneObject taskPaneObject);
        protected abstract void CleanupCurrentTaskPane();
        protected abstract CustomTaskPane CreateCustomTaskPane(TaskPaneObject taskPaneObject);

        protected void CreateTaskPane(TaskPaneObject taskPaneObject)
        {
            // On Office 2003 and older this only logs a warning and creates nothing.
            if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion <= OfficeVersionType.Office2003)
            {
                LogHelper.Warning("Could not create an office custom task pane in 2003 or lower office version");
                return;
            }

            // Runs before the null check, so the current pane is cleaned up even when no new pane
            // is created.
            CleanupCurrentTaskPane();

            var officeObject = ActiveOfficeObject;
            if (officeObject == null)
            {
                // If there are no possible hosts, don't continue.
                return;
            }

            var newTaskPane = CreateCustomTaskPane(taskPaneObject);

            if (!AttachedCustomTaskPanes.TryGetValue(officeObject, out var taskPanes))
            {
                taskPanes = new Dictionary<TaskPaneEnum, CustomTaskPane>();
                AttachedCustomTaskPanes[officeObject] = taskPanes;
            }

            // The indexer replaces any pane already stored for this kind, where Add would throw.
            taskPanes[taskPaneObject.Type] = newTaskPane;

            ActiveTaskPane = newTaskPane;
            taskPaneObject.ActiveTaskPane = newTaskPane;
            newTaskPane.VisibleChanged += ActiveTaskPaneOnVisibleChanged;

            OnTaskPaneCreated(taskPaneObject);
        }

        /// <summary>
        /// A pane shown or closed by the user (its own close button) changes the pressed state of the
        /// ribbon's toggles, so they are asked again.
        /// </summary>
        protected void ActiveTaskPaneOnVisibleChanged(object sender, System.EventArgs e)
        {
            CustomUiUpdater.InvalidateControlsWithSupport<ISupportIsPressed>();
        }

        /// <summary>
        /// A side pane takes the object's width, a top or bottom one its height; a size of 0 is left
        /// to the host.
        /// </summary>
        protected void SetSize(CustomTaskPane taskPane, TaskPaneObject taskPaneObject)
        {
            switch (taskPane.DockPosition)
            {
                case MsoCTPDockPosition.msoCTPDockPositionLeft:
                case MsoCTPDockPosition.msoCTPDockPositionRight:
                    if (taskPaneObject.Width > 0)
                    {
                        taskPane.Width = taskPaneObject.Width;
                    }
                    break;
                case MsoCTPDockPosition.msoCTPDockPositionTop:
                case MsoCTPDockPosition.msoCTPDockPositionBottom:
                    if (taskPaneObject.Height > 0)
                    {
                        taskPane.Height = taskPaneObject.Height;
                    }
                    break;
            }
        }
    }
}
