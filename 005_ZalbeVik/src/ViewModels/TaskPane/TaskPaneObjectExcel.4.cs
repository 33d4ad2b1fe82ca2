/*
 * Excel-specific task pane object. It passes every constructor argument to TaskPaneObject and adds
 * a typed Workbook view.
 */
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.TaskPane;

namespace ZalbeVik.ViewModels.TaskPane
{
    internal class TaskPaneObjectExcel : TaskPaneObject
    {
        public TaskPaneObjectExcel(string title, TaskPaneEnum type, UserControl windowsFormUserControl,
            object activeOfficeObject, MsoCTPDockPosition msoCtpDockPosition, int width, int height) : base(title, type,
            windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height)
        {
        }

        /// <summary>
        /// Hides the base Workbook member. The `as` cast returns null when the active object is not
        /// an Excel Workbook.
        /// </summary>
        public new Workbook Workbook => ActiveOfficeObject as Workbook;
    }
}
