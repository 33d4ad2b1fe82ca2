using Microsoft.Office.Core;
using Microsoft.Office.Tools;

namespace ZaltaVan.Model.TaskPane
{
    /// <summary>
    /// One task pane of a document: its title and kind, the Windows Forms control the host docks,
    /// the document it belongs to, where it docks and its size (0 for the dimension the docking
    /// leaves to the host). TaskPaneManager fills ActiveTaskPane when it creates the pane; the
    /// application's manager sets WpfUserControl to the view the pane shows.
    /// </summary>
    public class TaskPaneObject
    {
        public TaskPaneObject(string title, TaskPaneEnum type, System.Windows.Forms.UserControl windowsFormUserControl,
            object activeOfficeObject, MsoCTPDockPosition msoCtpDockPosition, int width, int height)
        {
            Title = title;
            Type = type;
            WindowsFormUserControl = windowsFormUserControl;
            ActiveOfficeObject = activeOfficeObject;
            DefaultPosition = msoCtpDockPosition;
            Width = width;
            Height = height;
        }

        public string Title { get; }

        public TaskPaneEnum Type { get; }

        public System.Windows.Forms.UserControl WindowsFormUserControl { get; }

        protected object ActiveOfficeObject { get; }

        public MsoCTPDockPosition DefaultPosition { get; }

        public int Width { get; }

        public int Height { get; }

        public System.Windows.Controls.UserControl WpfUserControl { get; set; }

        public CustomTaskPane ActiveTaskPane { get; set; }
    }
}
