/*
 * Design-time subclass that adds no members to MultiMonitorIssueViewModel.
 */
using ZaltaVan.ViewModels.TaskPane;

namespace ZaltaVan.ViewModels.DesignTime.TaskPane
{
    public class DesignTimeMultiMonitorIssueViewModel : MultiMonitorIssueViewModel
    {
    }
}
