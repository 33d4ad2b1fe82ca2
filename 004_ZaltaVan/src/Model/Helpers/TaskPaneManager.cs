/*
 * Base for host-specific managers that keep one Office custom task pane per document, or a single
 * shared pane when the host cannot attach one per document. Subclasses supply the host's
 * documents, the active one, and how panes are built, cleaned up and removed. CreateTaskPane ties
 * these together, storing the new pane under its key and making it active, while GetActiveTaskPane
 * looks the pane up by the same key. Both rely on Constants.Instance.Application being set.
 */
using Microsoft.Office.Tools;
using ZaltaVan.Model.Enums;
using System.Collections;
using System.Collections.Generic;

namespace ZaltaVan.Model.Helpers
{
    public abstract class TaskPaneManager
    {

        /// <summary>
        /// Shared key used in place of a document for hosts that cannot have one pane per document,
        /// so every such request maps to one dictionary entry.
        /// </summary>
        private readonly object _uniqueTaskPaneOfficeObject = new object();

        /// <summary>
        /// Panes keyed by their Office document or by the shared key above; CreateTaskPane
        /// overwrites any earlier entry for the same key.
        /// </summary>
        protected readonly Dictionary<object, CustomTaskPane> AttachedCustomTaskPanes = new Dictionary<object, CustomTaskPane>();
        protected readonly Dictionary<object, bool> TaskPaneVisibility = new Dictionary<object, bool>();

        protected CustomTaskPane ActiveTaskPane = null;

        /// <summary>
        /// Static, so one value is shared by every manager in the process.
        /// </summary>
        protected static bool LastTaskPaneVisibilityState = true;


        protected abstract void RemoveTaskPane(object officeObject);
        protected abstract void CleanupCurrentTaskPane();
        protected abstract CustomTaskPane CreateCustomTaskPane(object officeObject);
        protected abstract object TaskPaneHolderObject { get; }
        protected abstract IEnumerable OfficeObjects { get; }
        protected abstract object ActiveOfficeObject { get; }

        public abstract void ShowTaskPane();

        protected object ActiveAttachedOfficeObject
        {
            get
            {
                // The active key follows the same rule as CreateTaskPane, so lookups find the
                // panes stored there.
                if (!Constants.Instance.Application.CanHaveOneTaskPanePerDocument)
                    return _uniqueTaskPaneOfficeObject;

                return ActiveOfficeObject;
            }
        }


        protected CustomTaskPane GetActiveTaskPane()
        {
            object activeOfficeObject = ActiveAttachedOfficeObject;

            // Null when the host has no active document; the dictionary lookup would throw on a
            // null key.
            if (activeOfficeObject == null)
            {
                return null;
            }

            CustomTaskPane taskPane;
            // Leaves taskPane null when no pane was created for this key.
            AttachedCustomTaskPanes.TryGetValue(activeOfficeObject, out taskPane);

            return taskPane;
        }

        protected void CreateTaskPane(object officeObject)
        {
            // Custom task panes are refused for Office 2003 and older; nothing is cleaned up or
            // stored.
            if (Constants.Instance.Application.OfficeVersion <= OfficeVersionType.Office2003)
            {
                LogHelper.Warning("Could not create an office custom task pane in 2003 or lower office version");
                return;
            }


            if (!Constants.Instance.Application.CanHaveOneTaskPanePerDocument)
                officeObject = _uniqueTaskPaneOfficeObject;


            // Cleanup runs before the null check, so the current pane is cleaned up even when no
            // new one can be attached.
            CleanupCurrentTaskPane();

            if (officeObject == null)
            {
                // If there are no possible hosts, don't continue.
                return;
            }

            CustomTaskPane newTaskPane = CreateCustomTaskPane(officeObject);

            // Indexer assignment replaces any pane already stored for this key instead of
            // throwing.
            AttachedCustomTaskPanes[officeObject] = newTaskPane;

            ActiveTaskPane = newTaskPane;
        }

    }
}
