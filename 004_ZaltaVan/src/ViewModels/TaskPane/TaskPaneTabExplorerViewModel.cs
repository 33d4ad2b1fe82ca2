using PuTranslations.Properties;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.TaskPane
{
    /// <summary>
    /// Behind the tab explorer task pane; its title is how the add-ins find the pane among their task panes.
    /// </summary>
    public class TaskPaneTabExplorerViewModel : MainViewModel
    {
        public static string TaskPaneTitle => Translations.TAB_EXPLORER;
    }
}
