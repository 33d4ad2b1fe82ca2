using SydaRel.Model.Enums;
using SydaRel.ViewModels.Tools;

namespace SydaRel.ViewModels.DesignTime.Tools
{
    class DesignTimeInsertToolsViewModel : InsertToolsViewModel
    {
        /// <summary>
        /// Opens on the stamps tab with no services passed in.
        /// </summary>
        public DesignTimeInsertToolsViewModel() : base(InsertTool.Stamps, null, null)
        {
            IsStampsTabSelected = true;
            ManageStampsViewModel = new ManageStampsViewModel(null) { PercentageHeightToDisplay = 50, PercentageWidth =  50};
            // Assumes the stamp list is not empty; the first stamp is shown.
            ManageStampsViewModel.Stamp = ManageStampsViewModel.Stamps[0];
        }
    }
}
