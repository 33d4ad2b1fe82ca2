/*
 * Derives from DeleteEmptyCellsViewModel without adding or overriding any member.
 */
using ZaltaVan.Model.Interfaces;
using ZaltaVan.ViewModels.DesignTime;

namespace ZalbeVik.ViewModels.DesignTime
{
    class DesignTimeDeleteEmptyCellsViewModel : DeleteEmptyCellsViewModel
    {
    }
}
