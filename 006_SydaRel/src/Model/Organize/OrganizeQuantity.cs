/*
 * Row and column counts for a grid, as GetQuantity returns them; both stay writable after
 * construction.
 */
namespace SydaRel.Model.Organize
{
    internal class OrganizeQuantity
    {
        public OrganizeQuantity(int rowsQuantity, int columnsQuantity)
        {
            RowsQuantity = rowsQuantity;
            ColumnsQuantity = columnsQuantity;
        }

        public int RowsQuantity { get; set; }

        public int ColumnsQuantity { get; set; }
    }
}
