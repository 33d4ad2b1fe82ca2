/*
 * Gives Excel task panes typed access to their stored Office object; Workbook casts it with as, so
 * it returns null when that object is not a Workbook.
 */
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.TaskPane;

namespace ZalbeVik.ViewModels.TaskPane
{
    internal class TaskPaneObjectExcel : TaskPaneObject
    {
        /// <summary>
        /// Forwards every argument unchanged to the base constructor and adds no state.
        /// </summary>
        public TaskPaneObjectExcel(string title, TaskPaneEnum type, UserControl windowsFormUserControl, object activeOfficeObject, MsoCTPDockPosition msoCtpDockPosition, int width, int height)
            : base(title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height)
        {}

        /// <summary>
        /// Gets the workbook.
        /// </summary>
        /// <value>
        /// The workbook.
        /// </value>
        public Workbook Workbook => ActiveOfficeObject as Workbook;
    }
}
