/*
 * Wraps a task pane for PowerPoint. The constructor forwards every argument to TaskPaneObject, and
 * Presentation exposes the pane's active Office object as a PowerPoint presentation.
 */
using ZaltaVan.Model.TaskPane;
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.ViewModels.TaskPane
{
	internal class TaskPaneObjectPpt : TaskPaneObject
    {
        public TaskPaneObjectPpt(string title, TaskPaneEnum type, System.Windows.Forms.UserControl windowsFormUserControl, object activeOfficeObject, Microsoft.Office.Core.MsoCTPDockPosition msoCtpDockPosition, int width, int height)
            : base(title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height) { }

        public Presentation Presentation
        {
            // The as-cast yields null when the active object is not a Presentation.
            get { return ActiveOfficeObject as Presentation; }
        }
    }
}
