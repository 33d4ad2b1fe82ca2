/*
 * Visits every cell of a table through the shared ShapeActionManager, which wraps each cell and
 * calls ExecuteTableSubShape.
 */
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.COM.Ppt;

namespace SydaRel.Model.ShapeAction.Tables
{
    internal partial class TableObject : IShapeObject
    {
        private readonly PptTable _table;
        private readonly ShapeActionManager _shapeActionManager;

        public TableObject(PptTable table, ShapeActionManager shapeActionManager)
        {
            _table = table;
            _shapeActionManager = shapeActionManager;
        }

        void IShapeObject.ExecuteShapeAction(ShapeActionBase shapeActionBase)
        {
            // Cells are visited row by row, with 1-based indexes; a 2x3 table gives (1,1), (1,2),
            // (1,3), (2,1), and so on.
            for (int r = 1; r <= _table.Rows.Count; r++)
            {
                for (int c = 1; c <= _table.Columns.Count; c++)
                {
                    _shapeActionManager.GoThroughTableShape(_table.Cell(r, c), shapeActionBase);
                }
            }
        }
    }
}
