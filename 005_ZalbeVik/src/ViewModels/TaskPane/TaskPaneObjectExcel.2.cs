/*
 * Adapts the task pane object to Excel by passing all constructor arguments unchanged to the base
 * and exposing the active Office object as a workbook.
 */
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using ZaltaVan.Model.TaskPane;

namespace ZalbeVik.ViewModels.TaskPane
{
    class TaskPaneObjectExcel : TaskPaneObject
    {
        public TaskPaneObjectExcel(string title, TaskPaneEnum type, UserControl windowsFormUserControl, object activeOfficeObject, MsoCTPDockPosition msoCtpDockPosition, int width, int height) : base(title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height) { }
        /// <summary>
        /// The "as" cast returns null when the active Office object is not an Excel Workbook, so
        /// callers must check for null.
        /// </summary>
        public Workbook Workbook => ActiveOfficeObject as Workbook;
    }
}
