/*
 * Design-time subclass that adds no members to DownloadFilesViewModel.
 */
using ZaltaVan.ViewModels.Managers;

namespace ZaltaVan.ViewModels.DesignTime.Managers
{
    public class DesignTimeDownloadFilesViewModel : DownloadFilesViewModel
    {
    }
}
