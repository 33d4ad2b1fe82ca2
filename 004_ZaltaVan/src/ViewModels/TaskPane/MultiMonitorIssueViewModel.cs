using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.TaskPane
{
    /// <summary>
    /// Behind the task pane telling of the multi-monitor issue; the view calls Initialize once its
    /// layout exists.
    /// </summary>
    public class MultiMonitorIssueViewModel : MainViewModel
    {
        public void Initialize()
        {
        }
    }
}
