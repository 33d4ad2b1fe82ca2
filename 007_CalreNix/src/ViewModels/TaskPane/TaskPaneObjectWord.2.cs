/*
 * Task pane object for Word that adds typed access to the active Word document.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model.TaskPane;
using System.Windows.Forms;

namespace CalreNix.ViewModels.TaskPane
{
  internal class TaskPaneObjectWord : TaskPaneObject
  {
    public TaskPaneObjectWord(string title, TaskPaneEnum type, UserControl windowsFormUserControl, object activeOfficeObject, MsoCTPDockPosition msoCtpDockPosition, int width, int height) : base(title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height) { }

    /// <summary>
    /// The as-cast yields null when the active Office object is not a Word Document.
    /// </summary>
    public Document Document => ActiveOfficeObject as Document;
  }
}
