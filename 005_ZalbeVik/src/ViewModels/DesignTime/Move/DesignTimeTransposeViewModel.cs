/*
 * Derives from TransposeViewModel without adding or overriding any member of it.
 */
using ZaltaVan.Model.Interfaces;
using ZaltaVan.ViewModels.DesignTime;
using System.Windows;
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.ViewModels.Move;

namespace ZalbeVik.ViewModels.DesignTime.Move
{
    class DesignTimeTransposeViewModel : TransposeViewModel
    {
    }
}
