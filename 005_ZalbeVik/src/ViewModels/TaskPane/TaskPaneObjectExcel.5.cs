/*
 * Excel-specific task pane object: passes all constructor arguments to TaskPaneObject and adds a
 * typed Workbook view.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.TaskPane;

namespace ZalbeVik.ViewModels.TaskPane
{
    class TaskPaneObjectExcel : TaskPaneObject
    {
        public TaskPaneObjectExcel(string title, TaskPaneEnum type, System.Windows.Forms.UserControl windowsFormUserControl, object activeOfficeObject, Microsoft.Office.Core.MsoCTPDockPosition msoCtpDockPosition, int width, int height) : base(title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height)
        {
        }

        /// <summary>
        /// An as-cast, so Workbook is null when the active Office object is not a Workbook.
        /// </summary>
        public Workbook Workbook => ActiveOfficeObject as Workbook;
    }
}
