/*
 * Presets a new organize view model to a three-by-three grid with every spacing set to 15.
 */
namespace SydaRel.ViewModels.DesignTime
{
    internal class DesignTimeOrganizeViewModel : OrganizeViewModel
    {
        public DesignTimeOrganizeViewModel()
        {
            RowsQuantity = ColumnsQuantity = 3;
            RowsSpacing = ColumnsSpacing = 15;
        }
    }
}
