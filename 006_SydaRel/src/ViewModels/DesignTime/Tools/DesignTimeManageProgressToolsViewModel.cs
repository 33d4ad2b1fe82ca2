/*
 * Builds the progress-tools view model for the designer with UndoService.NoUndo and null for the
 * other four arguments.
 */
using ZaltaVan.Model.Services;
using SydaRel.ViewModels.Tools;

namespace SydaRel.ViewModels.DesignTime.Tools
{
    class DesignTimeManageProgressToolsViewModel : ManageProgressToolsViewModel
    {
        public DesignTimeManageProgressToolsViewModel() : base(UndoService.NoUndo, null, null, null, null)
        {
        }
    }
}
