/*
 * An Excel task pane that forwards all constructor arguments unchanged to the base class and views
 * its active Office object as a workbook.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model.TaskPane;
using System.Windows.Forms;
using ZaltaVan.Model.Interfaces;
using ZalbeVik.ViewModels.TaskPane;

namespace ZalbeVik.ViewModels.TaskPane
{
    internal class TaskPaneObjectExcel : TaskPaneObject
    {
        public TaskPaneObjectExcel(string title, TaskPaneEnum type, UserControl windowsFormUserControl, object activeOfficeObject,
            MsoCTPDockPosition msoCtpDockPosition, int width, int height)
            : base(title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height)
        {
        }

        /// <summary>
        /// Null when the active object isn't an IWorkbookExcel.
        /// </summary>
        public IWorkbookExcel Workbook => ActiveOfficeObject as IWorkbookExcel;
    }
}
