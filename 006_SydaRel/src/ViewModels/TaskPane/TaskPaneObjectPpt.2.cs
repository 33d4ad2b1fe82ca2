/*
 * Specializes TaskPaneObject for PowerPoint by passing every constructor argument through
 * unchanged and exposing the stored active Office object as a Presentation.
 */
namespace SydaRel.ViewModels.TaskPane
{
    #region using

    using Microsoft.Office.Core;

    using ZaltaVan.Model.TaskPane;
    using System.Windows.Forms;

    using Microsoft.Office.Interop.PowerPoint;

    #endregion

    internal class TaskPaneObjectPpt : TaskPaneObject
    {
        public TaskPaneObjectPpt(string title, TaskPaneEnum type, UserControl windowsFormUserControl, object activeOfficeObject, MsoCTPDockPosition msoCtpDockPosition, int width, int height)
            : base(title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height)
        {
        }

        /// <summary>
        /// The as cast yields null instead of throwing when ActiveOfficeObject is null or is not a
        /// PowerPoint Presentation.
        /// </summary>
        public Presentation Presentation => ActiveOfficeObject as Presentation;
    }
}
