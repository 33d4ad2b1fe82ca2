/*
 * Design-time subclass that relies entirely on the base parameterless constructor.
 */
using ZaltaVan.ViewModels.TaskPane;

namespace ZaltaVan.ViewModels.DesignTime
{
    class DesignTimeTaskPaneTabExplorerViewModel : TaskPaneTabExplorerViewModel
    {
        public DesignTimeTaskPaneTabExplorerViewModel()
        {
        }
    }
}
