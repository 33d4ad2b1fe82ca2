/*
 * Wraps the base task-pane object for PowerPoint. It passes every constructor argument through
 * unchanged and exposes the active Office object typed as a Presentation.
 */
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.TaskPane;

namespace SydaRel.ViewModels.TaskPane
{
    internal class TaskPaneObjectPpt : TaskPaneObject
    {
        public TaskPaneObjectPpt( string title, TaskPaneEnum type, UserControl windowsFormUserControl, object activeOfficeObject, MsoCTPDockPosition msoCtpDockPosition, int width, int height )
            : base( title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height )
        {
        }

        /// <summary>
        /// Null when ActiveOfficeObject is not a Presentation, because as returns null instead of
        /// throwing.
        /// </summary>
        public Presentation Presentation => ActiveOfficeObject as Presentation;
    }
}
