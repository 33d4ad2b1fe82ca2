/*
 * Word-specific task pane object: it forwards every constructor argument to TaskPaneObject
 * unchanged and adds only a typed view of the active Office object.
 */
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.TaskPane;

namespace CalreNix.ViewModels.TaskPane
{
    class TaskPaneObjectWord : TaskPaneObject
    {
        #region Public Instance Constructors

        /// <summary>
        /// Adds no logic of its own; title, type, hosted control, active object, dock position and
        /// size all go to the base.
        /// </summary>
        public TaskPaneObjectWord(
            string title,
            TaskPaneEnum type,
            UserControl windowsFormUserControl,
            object activeOfficeObject,
            MsoCTPDockPosition msoCtpDockPosition,
            int width,
            int height) : base(title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition,
                               width, height)
        {
        }

        #endregion
        /// <summary>
        /// Null when the active Office object is not a Word document (the add-in's document wrapper).
        /// </summary>
        public IDocumentWord Document => ActiveOfficeObject as IDocumentWord;

    }
}
