/*
 * Specializes the shared task pane object for PowerPoint: it passes every construction setting to
 * the base and exposes the active Office object typed as a presentation.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model.TaskPane;
using PuOfficeComWrapper.Ppt;
using System.Windows.Forms;

namespace SydaRel.ViewModels.TaskPane
{
    class TaskPaneObjectPpt : TaskPaneObject
    {
        public TaskPaneObjectPpt(string title, TaskPaneEnum type, UserControl windowsFormUserControl, object activeOfficeObject, MsoCTPDockPosition msoCtpDockPosition, int width, int height) 
            : base(title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height)
        {
        }

        /// <summary>
        /// Null whenever the active Office object is not an IPptPresentation, because the cast uses
        /// as.
        /// </summary>
        public IPptPresentation Presentation => ActiveOfficeObject as IPptPresentation;
    }
}
