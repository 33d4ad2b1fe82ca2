/*
 * Opens the insert-tools view model on the stamps tab for the designer. It gives it a stamps
 * manager displayed at 50 percent, with that manager's first stamp selected.
 */
using SydaRel.Model.Tools;
using SydaRel.ViewModels.Tools;

namespace SydaRel.ViewModels.DesignTime.Tools
{
    class DesignTimeInsertToolsViewModel : InsertToolsViewModel
    {
        public DesignTimeInsertToolsViewModel() : base(InsertToolType.Stamps, null, null, null, null, null, null, null, null, null)
        {
            IsStampsTabSelected = true;
            ManageStampsViewModel = new ManageStampsViewModel(null, null, null, null, null, null, null) { PercentageHeightToDisplay = 50, PercentageWidth =  50};
            ManageStampsViewModel.Stamp = ManageStampsViewModel.Stamps[0];
        }
    }
}
