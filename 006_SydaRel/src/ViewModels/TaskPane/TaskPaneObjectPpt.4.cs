/*
 * PowerPoint task pane object. The constructor passes every argument to the base unchanged.
 * Presentation gives the active Office object as a Presentation, or null when it is another type.
 */
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.TaskPane;

namespace SydaRel.ViewModels.TaskPane
{
    internal class TaskPaneObjectPpt : TaskPaneObject
    {
        public TaskPaneObjectPpt(string title, TaskPaneEnum type, UserControl windowsFormUserControl, object activeOfficeObject, MsoCTPDockPosition msoCtpDockPosition, int width, int height) : base(title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height)
        {
        }

        public Presentation Presentation => ActiveOfficeObject as Presentation;
    }
}
