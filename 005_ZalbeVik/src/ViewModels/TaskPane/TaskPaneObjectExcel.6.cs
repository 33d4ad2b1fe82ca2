/*
 * Excel task pane object: passes every constructor argument unchanged to TaskPaneObject and
 * exposes the active Office object as a workbook.
 */
using ZaltaVan.Model.TaskPane;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace ZalbeVik.ViewModels.TaskPane
{
    class TaskPaneObjectExcel : TaskPaneObject
    {
        public TaskPaneObjectExcel(string title, TaskPaneEnum type, UserControl windowsFormUserControl, object activeOfficeObject,
            MsoCTPDockPosition msoCtpDockPosition, int width, int height)
            : base(title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height)
        {
        }

        /// <summary>
        /// Null when the active Office object is not a workbook.
        /// </summary>
        public Excel.Workbook Workbook => ActiveOfficeObject as Excel.Workbook;
    }
}
