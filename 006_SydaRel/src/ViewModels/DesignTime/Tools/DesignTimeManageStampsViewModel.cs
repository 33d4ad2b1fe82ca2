
/*
 * Creates a stamps manager for the designer with null dependencies. It selects the first stamp and
 * sets both display percentages to 50.
 */
using SydaRel.ViewModels.Tools;
namespace SydaRel.ViewModels.DesignTime.Tools
{
    class DesignTimeManageStampsViewModel : ManageStampsViewModel
    {
        public DesignTimeManageStampsViewModel() : base(null, null, null, null, null, null, null)
        {
            Stamp = Stamps[0];
            PercentageHeightToDisplay = PercentageWidth = 50;
        }
    }
}
