using SydaRel.ViewModels.Organize;

namespace SydaRel.ViewModels.DesignTime.Organize
{
    class DesignTimeOrganizeViewModel : OrganizeViewModel
    {
        /// <summary>
        /// Sample grid of 3 by 3 with spacing 15.
        /// </summary>
        public DesignTimeOrganizeViewModel() : base(null, null)
        {
            RowsQuantity = ColumnsQuantity = 3;
            RowsSpacing = ColumnsSpacing = 15;
        }

        /// <summary>
        /// Fixed 960 by 540 slide size gives a 16:9 preview without a presentation.
        /// </summary>
        public override float SlideWidth => 960;

        public override float SlideHeight => 540;
    }
}
