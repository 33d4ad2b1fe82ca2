/*
 * Declares a parameterless subclass of ExcelFindViewModel that adds no members of its own.
 */
using PuCommon.Model.Enums;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.Model.Interfaces.Services;

namespace ZalbeVik.ViewModels.DesignTime
{
    internal class DesignTimeExcelFindViewModel : ExcelFindViewModel
    {
        public DesignTimeExcelFindViewModel()
        {
        }
    }
}
