/*
 * Task pane library view model for the designer, built with null dependencies and with every
 * insert option enabled.
 */
using ZaltaVan.ViewModels.TaskPane;

namespace ZaltaVan.ViewModels.DesignTime
{
    internal class DesignTimeTaskPaneLibraryViewModel : TaskPaneLibraryViewModel
    {
        /// <summary>
        /// The base receives null for all three arguments, so nothing here may reach them.
        /// </summary>
        public DesignTimeTaskPaneLibraryViewModel(): base(null, null, null)
        {
            CanInsertTemplates = true;
            CanInsertIcons = true;
            CanInsertPictures = true;
            CanInsertMaps = true;
            CanInsertCharts = true;
            CanInsertTombstones = true;
        }
    }
}
